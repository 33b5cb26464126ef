/*
 * Edits one task of a given user in a modal dialog and saves it, exporting the task when it is
 * marked for mail. Loading fills all users and only that user's tasks, then positions on the given
 * TASK_ID; there is no path here for creating a task. Saving commits the bound fields and runs the
 * table update with a per-row handler that performs the export.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditTask : Form
    {
        private object task;
        private object user;
        private Template temp = new Template();

        public EditTask(object task, object user)
        {
            InitializeComponent();
            this.task = task;
            this.user = user;
        }

        private void EditTask_Load(object sender, EventArgs e)
        {
            try
            {
                this.uSERSTableAdapter.Fill(this.repairDataSet.USERS);
                this.tASKSTableAdapter.FillUser(this.repairDataSet.TASKS, Convert.ToInt32(user));
                tASKSBindingSource.Position = tASKSBindingSource.Find("TASK_ID", task);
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
                this.tASKSBindingSource.EndEdit();
                tASKSTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // Removing before adding keeps exactly one subscription, so pressing Save again
                // after a failed attempt does not run the export twice for a row.
                tASKSTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                this.tASKSTableAdapter.Update(this.repairDataSet.TASKS);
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

        /// <summary>
        /// A task flagged IS_MAIL is exported as WorkPanel does after its own task updates.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            try
            {
                // Inserts are skipped; only an updated row with IS_MAIL set is exported.
                if (e.StatementType == StatementType.Update && Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    // The task's user row is made current so ImportTask receives it, and a true
                    // result stores the row's IMPORT_ID with UpdateImport. Any exception in this
                    // handler is swallowed, so the table update goes on.
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                }
            }
            catch { }
        }
    }
}
