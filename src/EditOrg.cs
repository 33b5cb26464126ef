/*
 * Loads the ORG table and lets the user edit one row: the one whose ORG_ID equals id, or a new
 * blank row when id is null. The save handler commits the bound edits, writes them to the database
 * and closes the dialog with OK. Both handlers catch any exception and offer to report it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditOrg : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the ORG_ID of the record to open.
        /// </summary>
        private object id;
        /// <summary>
        /// Used only to pass a caught exception's message and stack trace to SendSupport.
        /// </summary>
        private Template temp = new Template();

        public EditOrg(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditOrg_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill loads every ORG row, so the Find call below searches in memory.
                this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                if (id != null)
                {
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", id);
                }
                else
                {
                    // The new row stays pending until EndEdit and Update in butOk_Click; closing
                    // without saving never writes it.
                    oRGBindingSource.AddNew();
                    oRGBindingSource.MoveLast();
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
                // Validate first pushes the focused box's text into its binding; EndEdit then
                // commits the row to the DataTable, which Update needs in order to see the change.
                this.oRGBindingSource.EndEdit();
                this.oRGTableAdapter.Update(this.repairDataSet.ORG);
                // This runs only when Update did not throw; on failure the dialog stays open.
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
