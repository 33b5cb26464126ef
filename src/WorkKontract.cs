using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace RepairApartment
{
    public partial class WorkKontract : Form
    {
        /// <summary>
        /// Edits one contract and its material lines; OK writes every pending change in
        /// repairDataSet through tableAdapterManager.
        /// </summary>
        Template temp = new Template();
        private DateTime dtBeg, dtEnd;
        private object date, kontract, user;

        /// <summary>
        /// A null kontract means a new contract stamped with date and user; otherwise kontract is
        /// the KONTRACT_ID to select. Data is loaded later, in WorkKontract_Load.
        /// </summary>
        public WorkKontract(DateTime dtBeg, DateTime dtEnd, Object date, Object kontract, Object user)
        {
            InitializeComponent();
            temp.EditNumbers(this);
            temp.ComboCells(dgKontract);
            this.date = date;
            this.kontract = kontract;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkKontract_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookups first: the dataset enforces FK_KONTRACT_ORG and FK_KONTRACT_POSTAVSHIK,
                // and materials need their products and units.
                this.oRGTableAdapter.Fill(repairDataSet.ORG);
                this.pOSTAVSHIKTableAdapter.Fill(repairDataSet.POSTAVSHIK);
                this.uSERSTableAdapter.Fill(repairDataSet.USERS);
                this.pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(repairDataSet.SVOISTVAPRODUCT);
                // Contracts are filled in full, not by date, as in WorkPanel.
                this.kONTRACTTableAdapter.Fill(repairDataSet.KONTRACT);
                this.kONTRACTPRODUCTTableAdapter.Fill(repairDataSet.KONTRACTPRODUCT);

                if (kontract != null)
                {
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", kontract);
                }
                else
                {
                    // KONTRACT_ID is not set here; OnRowUpdated writes the stored key into the row
                    // after the insert.
                    DataRow row = repairDataSet.KONTRACT.NewRow();
                    row["DT"] = date;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                    repairDataSet.KONTRACT.Rows.Add(row);
                    kONTRACTBindingSource.MoveLast();
                }
                // Mono drops a relation DataMember set in InitializeComponent (the parent source was still initializing).
                kONTRACTPRODUCTBindingSource.DataMember = "FK_KONTRACTPRODUCT_KONTRACT";
                // Mono binds grid columns only when the grid gets its source: without this the grid keeps its edits to itself.
                dgKontract.DataSource = null;
                dgKontract.DataSource = kONTRACTPRODUCTBindingSource;
            }
            catch (Exception er)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.kONTRACTBindingSource.EndEdit();
                this.kONTRACTPRODUCTBindingSource.EndEdit();
                // SetChanges runs after both EndEdit calls so it reads committed KOL and CEN
                // values and the row states they produced.
                SetChanges();

                // The handler is removed before it is added so exactly one subscription exists,
                // even when OK is pressed again after a failed save. Each extra subscription would
                // call GetIDKontract again for the same inserted row.
                kONTRACTTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                kONTRACTTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                // Setting DialogResult closes the modal form, and it is reached only after
                // UpdateAll succeeded. On an exception the form stays open with its changes
                // pending.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }
        }

        /// <summary>
        /// Recomputes the sums of the edited lines (KOL × CEN) and the contract's total, and
        /// stamps the contract when changed.
        /// </summary>
        private void SetChanges()
        {
            foreach (DataRow r in repairDataSet.KONTRACTPRODUCT.Rows)
            {
                // Deleted rows are skipped because reading their values throws, and Unchanged
                // lines keep their stored SUMMA. Example: KOL 2.5 and CEN 120 give SUMMA 300.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                // A line missing KOL or CEN keeps whatever SUMMA it had.
                if (!Convert.IsDBNull(r["KOL"]) && !Convert.IsDBNull(r["CEN"]))
                    r["SUMMA"] = Convert.ToDecimal(r["KOL"]) * Convert.ToDecimal(r["CEN"]);
            }
            if (kONTRACTBindingSource.Current == null) return;
            DataRow head = ((DataRowView)kONTRACTBindingSource.Current).Row;
            decimal summa = 0;
            // All live lines count, Unchanged ones included, and a null SUMMA adds nothing. Lines
            // of 300 and 150 give a total of 450.
            foreach (DataRow p in head.GetChildRows("FK_KONTRACTPRODUCT_KONTRACT"))
                if (p.RowState != DataRowState.Deleted && !Convert.IsDBNull(p["SUMMA"])) summa += Convert.ToDecimal(p["SUMMA"]);
            // decimal.Equals(object) is false for DBNull and for any non-decimal value, so a null
            // total is replaced. Assigning only on a real change keeps an untouched contract
            // Unchanged, so it is not restamped below.
            if (!summa.Equals(head["SUMMA"])) head["SUMMA"] = summa;
            // An Added contract already carries its user and time from Load, so only a Modified
            // one is restamped.
            if (head.RowState == DataRowState.Modified)
            {
                head["USER_ID"] = user;
                head["DT_CHANGE"] = DateTime.Now;
            }
        }

        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // The stored key reaches the lines through the Cascade rule before they are written.
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["KONTRACT_ID"] = kONTRACTTableAdapter.GetIDKontract();
            }
        }

        #region Обработка событий в форме

        private void dgKontract_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string column = dgKontract.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "KOL" || column == "CEN")
            {
                // EndEdit commits the edited cell into its row before SetChanges reads KOL and
                // CEN.
                kONTRACTPRODUCTBindingSource.EndEdit();
                SetChanges();
                // Mono does not show a total written from code until the box reads it again.
                sUMMATextBox.DataBindings[0].ReadValue();
            }
        }

        private void butAddProd_Click(object sender, EventArgs e)
        {
            if (kONTRACTBindingSource.Current != null)
            {
                DataRow line = repairDataSet.KONTRACTPRODUCT.NewRow();
                // The line takes its contract's current key, so it falls under the relation
                // kONTRACTPRODUCTBindingSource follows and shows in the grid.
                line["KONTRACT_ID"] = ((DataRowView)kONTRACTBindingSource.Current)["KONTRACT_ID"];
                repairDataSet.KONTRACTPRODUCT.Rows.Add(line);
                kONTRACTPRODUCTBindingSource.MoveLast();
            }
        }

        private void butDelProd_Click(object sender, EventArgs e)
        {
            if (kONTRACTPRODUCTBindingSource.Current != null)
            {
                kONTRACTPRODUCTBindingSource.RemoveCurrent();
                SetChanges();
            }
        }

        private void WorkKontract_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData compares the whole key combination, so Shift+F3 or Ctrl+Delete do nothing.
            // Delete acts only while the grid has focus, so it still deletes text elsewhere.
            if (e.KeyData == Keys.F3)
                butAddProd_Click(sender, e);
            else if (e.KeyData == Keys.Delete && dgKontract.Focused)
                butDelProd_Click(sender, e);
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg edit = new EditOrg(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.oRGTableAdapter.Fill(repairDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }

        private void butAddPost_Click(object sender, EventArgs e)
        {
            using (EditPostavshik edit = new EditPostavshik(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.pOSTAVSHIKTableAdapter.Fill(repairDataSet.POSTAVSHIK);
                    cbxPost.SelectedIndex = -1;
                }
            }
        }

        private void dgKontract_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        #endregion
    }
}
