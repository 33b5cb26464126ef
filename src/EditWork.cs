/*
 * Edits one WORK record, its TITLE and price CEN, either found by WORK_ID or newly added, and
 * saves it through the table adapter on OK. A new record starts with a price of 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditWork : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the WORK_ID of the record to open.
        /// </summary>
        private object id;
        /// <summary>
        /// Used for EditNumbers on the form and for passing error details to SendSupport.
        /// </summary>
        private Template temp = new Template();

        public EditWork(object id)
        {
            InitializeComponent();
            temp.EditNumbers(this);
            this.id = id;
        }

        private void EditWork_Load(object sender, EventArgs e)
        {
            try
            {
                this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                if (id != null)
                {
                    wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", id);
                }
                else
                {
                    wORKBindingSource.AddNew();
                    // MoveLast makes the added row current, and the price is then set to 0 so a
                    // new work is stored with 0, not DBNull, even if the price box is never
                    // touched.
                    wORKBindingSource.MoveLast();
                    ((DataRowView)wORKBindingSource.Current)["CEN"] = 0;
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
                // EndEdit commits the row, including the price set on load, before Update writes
                // it.
                this.wORKBindingSource.EndEdit();
                this.wORKTableAdapter.Update(this.repairDataSet.WORK);
                // Reached only when Update did not throw.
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
