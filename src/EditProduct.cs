/*
 * Opens one PRODUCT row in a modal dialog and writes it back to the database when the user saves.
 * The row is either an existing one found by its key or a freshly added one. The load handler
 * fills the table and picks the current row, and the save handler commits the bound edits and
 * updates the table. Both report any exception through the same prompt, which can forward the
 * message and stack trace through Template.SendSupport.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditProduct : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the PRODUCT_ID of the record to open.
        /// </summary>
        private object id;
        private Template temp = new Template();

        public EditProduct(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditProduct_Load(object sender, EventArgs e)
        {
            try
            {
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                if (id != null)
                {
                    pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", id);
                }
                else
                {
                    // AddNew appends a blank row and MoveLast keeps it current, so the form opens
                    // on the empty record that saving will insert.
                    pRODUCTBindingSource.AddNew();
                    pRODUCTBindingSource.MoveLast();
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
                this.Validate();
                this.pRODUCTBindingSource.EndEdit();
                this.pRODUCTTableAdapter.Update(this.repairDataSet.PRODUCT);
                // Setting DialogResult closes the modal dialog with OK for the caller; after an
                // exception it stays unset and the form remains open with the edits.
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
