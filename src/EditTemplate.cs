/*
 * Loads the lookup tables and all templates with their material and work lines into one dataset,
 * then shows either the template whose TEMPLATE_ID was passed in or a new row appended for it.
 * Column-change handlers on the two line tables keep derived values current while the user edits:
 * actual material quantity and each work line's sum. Saving commits all three binding sources and
 * writes every table in one UpdateAll, with a row-updated handler putting the new ID into an
 * inserted template row.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditTemplate : Form
    {
        /// <summary>
        /// Null means a new template; otherwise the TEMPLATE_ID looked up on load.
        /// </summary>
        private object template;
        private Template temp = new Template();

        public EditTemplate(object template)
        {
            InitializeComponent();
            temp.EditNumbers(this);
            temp.ComboCells(dgProduct);
            temp.ComboCells(dgWork);
            this.template = template;
        }

        private void EditTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(this.repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                this.tEMPLATEPRODUCTTableAdapter.Fill(this.repairDataSet.TEMPLATEPRODUCT);
                this.tEMPLATEWORKTableAdapter.Fill(this.repairDataSet.TEMPLATEWORK);
                if (template != null)
                {
                    tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template);
                }
                else
                {
                    // The new row goes straight into the table, and MoveLast selects it as the
                    // last row appended.
                    RepairDataSet.TEMPLATERow row = repairDataSet.TEMPLATE.NewTEMPLATERow();
                    repairDataSet.TEMPLATE.AddTEMPLATERow(row);
                    tEMPLATEBindingSource.MoveLast();
                }
                // Under Mono the material and work sources follow the template only on a position
                // change, which a first row does not make, and a grid binds its columns to the
                // list its source shows when it is given, so the grids get their sources here.
                tEMPLATEBindingSource.ResetBindings(false);
                dgProduct.DataSource = tEMPLATEPRODUCTBindingSource;
                dgWork.DataSource = tEMPLATEWORKBindingSource;
                // Attached only after the tables are filled and the grids bound, so loading runs
                // no recalculation; only edits made in this form do.
                repairDataSet.TEMPLATEPRODUCT.ColumnChanged += TEMPLATEPRODUCT_ColumnChanged;
                repairDataSet.TEMPLATEWORK.ColumnChanged += TEMPLATEWORK_ColumnChanged;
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
                // Validate pushes the value still in the focused control into its row, and each
                // EndEdit commits the current row of its source; without them the last edit would
                // not reach UpdateAll.
                this.Validate();
                this.tEMPLATEBindingSource.EndEdit();
                this.tEMPLATEPRODUCTBindingSource.EndEdit();
                this.tEMPLATEWORKBindingSource.EndEdit();
                // Removing before adding keeps one handler when the button is pressed again after
                // a failed save.
                tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                // Reached only if UpdateAll did not throw, so a failed save leaves the dialog
                // open.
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
        /// Only inserted TEMPLATE rows get a value from GetIDTemplate in TEMPLATE_ID; updates and
        /// deletes pass unchanged.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
            }
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            // Both add buttons share this handler: the material button picks the material lines,
            // any other sender the work lines.
            BindingSource lines = sender == butAddProduct ? tEMPLATEPRODUCTBindingSource : tEMPLATEWORKBindingSource;
            lines.AddNew();
            // Under Mono AddNew does not make the new line current.
            lines.MoveLast();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            BindingSource bs = sender == butDelProduct ? tEMPLATEPRODUCTBindingSource : tEMPLATEWORKBindingSource;
            // Current is null when the list is empty, leaving nothing to remove.
            if (bs.Current != null)
            {
                bs.RemoveCurrent();
            }
        }

        private void TEMPLATEPRODUCT_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Actual quantity adds the waste percentage of the material, as in WorkEditTemplate.
            if ((e.Column.ColumnName == "KOL" || e.Column.ColumnName == "SVOISTVAPRODUCT_ID") && !Convert.IsDBNull(e.Row["KOL"]) && !Convert.IsDBNull(e.Row["SVOISTVAPRODUCT_ID"]))
            {
                // Runs only when quantity or material property changed and both are set.
                DataRow[] svt = repairDataSet.SVOISTVAPRODUCT.Select("SVOISTVAPRODUCT_ID = " + e.Row["SVOISTVAPRODUCT_ID"]);
                // Example: KOL 10 with OTHOD 5 gives KOLF 10 + 10 * 5 / 100 = 10.5; with no
                // matching property row or a null OTHOD, KOLF equals KOL.
                decimal othod = svt.Length == 0 || Convert.IsDBNull(svt[0]["OTHOD"]) ? 0 : Convert.ToDecimal(svt[0]["OTHOD"]);
                e.Row["KOLF"] = Convert.ToDecimal(e.Row["KOL"]) + Convert.ToDecimal(e.Row["KOL"]) * othod / 100;
            }
        }

        private void TEMPLATEWORK_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Setting SUMMA below raises this event again for SUMMA, and returning on it stops
            // that from repeating; a line without a work is left alone.
            if (e.Column.ColumnName == "SUMMA" || Convert.IsDBNull(e.Row["WORK_ID"]))
            {
                return;
            }
            // A chosen work without a price takes the price of the work list; the sum is quantity by price.
            if (e.Column.ColumnName == "WORK_ID" && (Convert.IsDBNull(e.Row["CEN"]) || Convert.ToDecimal(e.Row["CEN"]) == 0))
            {
                // A non-zero price already on the line is kept; if the work is not found, CEN
                // stays as it was.
                DataRow[] work = repairDataSet.WORK.Select("WORK_ID = " + e.Row["WORK_ID"]);
                if (work.Length != 0) e.Row["CEN"] = work[0]["CEN"];
            }
            // Example: KOL 3 and CEN 250 give SUMMA 750; if either is null SUMMA keeps its old
            // value.
            if (!Convert.IsDBNull(e.Row["KOL"]) && !Convert.IsDBNull(e.Row["CEN"]))
            {
                e.Row["SUMMA"] = Convert.ToDecimal(e.Row["KOL"]) * Convert.ToDecimal(e.Row["CEN"]);
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with this warning.
        /// </summary>
        private void dgProduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
        }
    }
}
