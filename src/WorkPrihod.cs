/*
 * Edits one goods receipt and its lines in a modal form. On load it fills the typed dataset's
 * lookup, receipt and line tables. It then either selects the receipt given by id or adds a new
 * one with the passed date and user. Editing a quantity or price in the grid, deleting a line and
 * clicking OK each run SetChanges, which recomputes line sums, the receipt total and material
 * prices. OK commits pending edits and saves all tables with a hook that reads back each inserted
 * receipt's key. It then saves material prices and closes with OK, and any failure offers to send
 * the error to support.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace RepairApartment
{
    public partial class WorkPrihod : Form
    {
        /// <summary>
        /// Helper used for grid setup in the constructor and for sending error reports.
        /// </summary>
        Template temp = new Template();
        private DateTime dtBeg, dtEnd;
        /// <summary>
        /// date and user seed a new receipt, and user also stamps every changed receipt; prihod is
        /// the key of the receipt to open, or null to create one.
        /// </summary>
        private object date, prihod, user;

        public WorkPrihod(DateTime dtBeg, DateTime dtEnd, Object date, Object prihod, Object user)
        {
            InitializeComponent();
            temp.ComboCells(dgPrihod);
            this.date = date;
            this.prihod = prihod;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkPrihod_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookups first: the dataset enforces FK_PRIHOD_ORG, FK_PRIHOD_POSTAVSHIK and
                // FK_PRIHOD_KONTRACT, and materials need their products and units.
                this.oRGTableAdapter.Fill(repairDataSet.ORG);
                this.pOSTAVSHIKTableAdapter.Fill(repairDataSet.POSTAVSHIK);
                this.kONTRACTTableAdapter.Fill(repairDataSet.KONTRACT);
                this.uSERSTableAdapter.Fill(repairDataSet.USERS);
                this.pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(repairDataSet.SVOISTVAPRODUCT);
                // Lines have no period query, so receipts are loaded in full as well (a line whose
                // receipt is not loaded would break FK_PRIHODPRODUCT_PRIHOD).
                this.pRIHODTableAdapter.Fill(repairDataSet.PRIHOD);
                this.pRIHODPRODUCTTableAdapter.Fill(repairDataSet.PRIHODPRODUCT);

                if (prihod != null)
                {
                    // Selects the existing receipt so the header controls and the line grid show
                    // it.
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", prihod);
                }
                else
                {
                    // The new receipt is added to the table rather than through the binding
                    // source; MoveLast then selects it, relying on the new row being last in the
                    // source's list.
                    DataRow row = repairDataSet.PRIHOD.NewRow();
                    row["DT"] = date;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                    repairDataSet.PRIHOD.Rows.Add(row);
                    pRIHODBindingSource.MoveLast();
                }
                // Mono drops a relation DataMember set in InitializeComponent (the parent source was still initializing).
                pRIHODPRODUCTBindingSource.DataMember = "FK_PRIHODPRODUCT_PRIHOD";
                // Mono binds grid columns only when the grid gets its source: without this the grid keeps its edits to itself.
                dgPrihod.DataSource = null;
                dgPrihod.DataSource = pRIHODPRODUCTBindingSource;
            }
            catch (Exception er)
            {
                // After a load error the form stays open with whatever tables were filled before
                // the failure.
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
                // Validate and the two EndEdit calls push pending control and grid edits into the
                // dataset, so SetChanges sees the final values and row states.
                this.Validate();
                this.pRIHODBindingSource.EndEdit();
                this.pRIHODPRODUCTBindingSource.EndEdit();
                SetChanges();

                // Removing before adding keeps exactly one handler when OK is clicked again after
                // a failed save.
                pRIHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                pRIHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // If this throws, DialogResult stays unset and the form stays open for another
                // try.
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                // The receipt's prices set by SetChanges become the materials' current prices.
                this.sVOISTVAPRODUCTTableAdapter.Update(repairDataSet.SVOISTVAPRODUCT);
                // Setting DialogResult closes the modal form and reports success to the caller.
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
        /// Recomputes the sums of the edited lines (KOL × CEN) and the receipt's total, gives the
        /// materials of the edited lines the receipt's price, and stamps the receipt when changed.
        /// </summary>
        private void SetChanges()
        {
            foreach (DataRow r in repairDataSet.PRIHODPRODUCT.Rows)
            {
                // Only lines added or edited since loading are recalculated; unchanged lines keep
                // their stored sums.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                // Example: KOL 2.5 and CEN 40 give SUMMA 100; if either is empty, the old sum is
                // kept.
                if (!Convert.IsDBNull(r["KOL"]) && !Convert.IsDBNull(r["CEN"]))
                    r["SUMMA"] = Convert.ToDecimal(r["KOL"]) * Convert.ToDecimal(r["CEN"]);
                // Rows.Find looks up the material by primary key; a line with no material, or with
                // one that is not loaded, updates no price.
                DataRow svt = Convert.IsDBNull(r["SVOISTVAPRODUCT_ID"]) ? null : repairDataSet.SVOISTVAPRODUCT.Rows.Find(r["SVOISTVAPRODUCT_ID"]);
                if (svt != null && !Convert.IsDBNull(r["CEN"]))
                    svt["CEN"] = r["CEN"];
            }
            // Without a current receipt, only the line sums and material prices are updated.
            if (pRIHODBindingSource.Current == null) return;
            DataRow head = ((DataRowView)pRIHODBindingSource.Current).Row;
            decimal summa = 0;
            // Example: lines of 100 and 50 plus one deleted line give a total of 150.
            foreach (DataRow p in head.GetChildRows("FK_PRIHODPRODUCT_PRIHOD"))
                if (p.RowState != DataRowState.Deleted && !Convert.IsDBNull(p["SUMMA"])) summa += Convert.ToDecimal(p["SUMMA"]);
            // decimal.Equals is true only for a decimal of equal value, so a DBNull total is
            // always written, and an unchanged total is not rewritten, which leaves an untouched
            // receipt unmodified.
            if (!summa.Equals(head["SUMMA"])) head["SUMMA"] = summa;
            // Only a receipt that already exists in the database is stamped here; a new one was
            // stamped when it was created.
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
                // GetIDPrihod's result replaces the temporary key; updated and deleted rows keep
                // theirs.
                e.Row["PRIHOD_ID"] = pRIHODTableAdapter.GetIDPrihod();
            }
        }

        #region Обработка событий в форме

        private void dgPrihod_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Columns are matched by bound field rather than by position, so reordering the grid
            // columns does not change this check.
            string column = dgPrihod.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "KOL" || column == "CEN")
            {
                // Committing the grid row first gives it the Added or Modified state that
                // SetChanges looks for.
                pRIHODPRODUCTBindingSource.EndEdit();
                SetChanges();
                // Mono does not show a total written from code until the box reads it again.
                sUMMATextBox.DataBindings[0].ReadValue();
            }
        }

        private void butAddProd_Click(object sender, EventArgs e)
        {
            if (pRIHODBindingSource.Current != null)
            {
                // The line takes the current receipt's key, which ties it to the receipt through
                // the relation so it shows in the filtered grid; MoveLast then selects it.
                DataRow line = repairDataSet.PRIHODPRODUCT.NewRow();
                line["PRIHOD_ID"] = ((DataRowView)pRIHODBindingSource.Current)["PRIHOD_ID"];
                repairDataSet.PRIHODPRODUCT.Rows.Add(line);
                pRIHODPRODUCTBindingSource.MoveLast();
            }
        }

        private void butDelProd_Click(object sender, EventArgs e)
        {
            if (pRIHODPRODUCTBindingSource.Current != null)
            {
                // Running SetChanges after the removal drops the removed line from the receipt
                // total.
                pRIHODPRODUCTBindingSource.RemoveCurrent();
                SetChanges();
            }
        }

        private void WorkPrihod_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 adds a line anywhere on the form; Delete removes a line only while the grid has
            // focus, so Delete still edits text in other controls.
            if (e.KeyData == Keys.F3)
                butAddProd_Click(sender, e);
            else if (e.KeyData == Keys.Delete && dgPrihod.Focused)
                butDelProd_Click(sender, e);
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            // Null opens the editor for a new organization; on OK the list is reloaded so the new
            // one can be picked, and the selection is cleared.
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
            // Same flow as for organizations, for a new supplier.
            using (EditPostavshik edit = new EditPostavshik(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.pOSTAVSHIKTableAdapter.Fill(repairDataSet.POSTAVSHIK);
                    cbxPost.SelectedIndex = -1;
                }
            }
        }

        private void dgPrihod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event replaces the grid's own error dialog with this warning about
            // lines without a material.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        #endregion
    }
}
