/*
 * Opens one TYPE record for editing, either the one found by TYPE_ID or a new one, with its TITLE
 * bound to the text box, and saves it through the table adapter on OK. Load must run first, since
 * it fills the table that Update writes back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditType : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the TYPE_ID of the record to open.
        /// </summary>
        private object id;
        /// <summary>
        /// Used here only to pass error details to SendSupport.
        /// </summary>
        private Template temp = new Template();

        public EditType(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditType_Load(object sender, EventArgs e)
        {
            try
            {
                this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                if (id != null)
                {
                    tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", id);
                }
                else
                {
                    // AddNew appends a blank row and MoveLast makes it the current one.
                    tYPEBindingSource.AddNew();
                    tYPEBindingSource.MoveLast();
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
                // EndEdit commits the edited row so Update sees it as added or modified.
                this.tYPEBindingSource.EndEdit();
                this.tYPETableAdapter.Update(this.repairDataSet.TYPE);
                // Set only after Update succeeds; a failure keeps the dialog open.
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
