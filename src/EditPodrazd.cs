/*
 * Edits one PODRAZD row through the designer's TITLE box. On load, the table is filled and the
 * binding either moves to the row matching id or adds a blank row. The save button validates,
 * commits and updates through the table adapter, and the designer's Cancel button closes the
 * dialog without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditPodrazd : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the PODRAZD_ID of the record to open.
        /// </summary>
        private object id;
        private Template temp = new Template();

        public EditPodrazd(object id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void EditPodrazd_Load(object sender, EventArgs e)
        {
            try
            {
                // Because ClearBeforeFill is true, the PODRAZD table is emptied and then reloaded
                // whole on each Fill.
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                if (id != null)
                {
                    // Find returns -1 when no row has that PODRAZD_ID.
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", id);
                }
                else
                {
                    // tITLETextBox edits this added row, which accepts at most 100 typed
                    // characters.
                    pODRAZDBindingSource.AddNew();
                    pODRAZDBindingSource.MoveLast();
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
                // EndEdit must follow Validate so that the text just typed is committed before
                // Update writes the added or modified rows.
                this.pODRAZDBindingSource.EndEdit();
                this.pODRAZDTableAdapter.Update(this.repairDataSet.PODRAZD);
                // Setting DialogResult closes the modal dialog and tells the caller the save
                // succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Choosing Cancel discards the error silently, and the dialog stays open with its
                // edits.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
    }
}
