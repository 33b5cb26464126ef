/*
 * Dialog that opens one CLIENT row for editing or adds a new one. Load fills the whole CLIENT
 * table and then moves the binding source onto the chosen row, so the bound text boxes show it.
 * The save button commits the edit and writes the table back through the adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditClient : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the CLIENT_ID of the record to open.
        /// </summary>
        private object id;
        private Template temp = new Template();

        public EditClient(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditClient_Load(object sender, EventArgs e)
        {
            try
            {
                this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                if (id != null)
                {
                    // Find gives the index of the row with this CLIENT_ID, or -1 when none
                    // matches.
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", id);
                }
                else
                {
                    // AddNew appends a blank row, and MoveLast keeps the bound boxes on it.
                    cLIENTBindingSource.AddNew();
                    cLIENTBindingSource.MoveLast();
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters: Validate pushes the focused box's text into the row, EndEdit
                // commits the row, and only then can Update see the change. If any step throws,
                // DialogResult stays unset and the form stays open.
                this.Validate();
                this.cLIENTBindingSource.EndEdit();
                this.cLIENTTableAdapter.Update(this.repairDataSet.CLIENT);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
    }
}
