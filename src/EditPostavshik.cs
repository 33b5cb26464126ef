/*
 * Edits one POSTAVSHIK row through three bound text boxes: TITLE (100 characters), ADRES (200) and
 * PHONE (50). The load handler fills the table, then either selects the row whose POSTAVSHIK_ID
 * equals id or adds an empty row. Saving validates, ends the edit and updates through the adapter,
 * and DialogResult becomes OK only when that succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditPostavshik : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the POSTAVSHIK_ID of the record to open.
        /// </summary>
        private object id;
        private Template temp = new Template();

        public EditPostavshik(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditPostavshik_Load(object sender, EventArgs e)
        {
            try
            {
                // The whole table is reloaded here, and ClearBeforeFill clears it first, so Find
                // works on current data.
                this.pOSTAVSHIKTableAdapter.Fill(this.repairDataSet.POSTAVSHIK);
                if (id != null)
                {
                    // Setting Position makes all three boxes show that row.
                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", id);
                }
                else
                {
                    // The empty row is written only if the user saves; the Cancel button returns
                    // without calling Update.
                    pOSTAVSHIKBindingSource.AddNew();
                    pOSTAVSHIKBindingSource.MoveLast();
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
                // These steps must run in this order; without EndEdit, the pending edit would be
                // missing from Update.
                this.Validate();
                this.pOSTAVSHIKBindingSource.EndEdit();
                this.pOSTAVSHIKTableAdapter.Update(this.repairDataSet.POSTAVSHIK);
                // This is reached only after Update succeeds.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // OK passes the exception text to SendSupport, while Cancel only dismisses the
                // error.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
    }
}
