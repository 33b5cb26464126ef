/*
 * Edits one line of an order and its materials and works, inside a dataset the caller shares, so
 * the changes land in the caller's rows. Load moves to the given order and line by key, and the
 * line's fields bind to rASHODBindingSource. Two child grids list the line's materials and works
 * through dataset relations. Material edits derive the actual quantity KOLF and can rescale every
 * material, and work edits fill price and total from each other or from the WORK table. Saving
 * only ends pending edits and calls no table adapter, while closing with Cancel rolls back the
 * line and material edits.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class WorkEditTemplate : Form
    {
        private Template temp = new Template();
        /// <summary>
        /// order and rashod are key values kept for Load; either may be null, which leaves that
        /// binding source's position as it was.
        /// </summary>
        public WorkEditTemplate(RepairDataSet repairDataSet, object order, object rashod)
        {
            // Must run first: ComboCells and EditNumbers are handed the grids and form that it
            // creates.
            InitializeComponent(repairDataSet);
            // Mono: combo-box cells show the title, not the key; a number typed with one key is kept.
            temp.ComboCells(dgRashodproduct);
            temp.ComboCells(dgWork);
            temp.EditNumbers(this);
            this.order = order;
            this.rashod = rashod;
        }
        private object order;
        private object rashod;

        private void WorkEditTemplate_Load(object sender, EventArgs e)
        {
            // Mono asks a line list that was empty (first order without lines) for its Current as the order moves,
            // and binds grid columns only when the grid gets its source: relations and grids are set after the move.
            dgRashodproduct.DataSource = dgWork.DataSource = null;
            rASHODPRODUCTBindingSource.DataMember = rASHODWORKBindingSource.DataMember = "";
            if (order != null)
            {
                // The order is placed before the line because rASHODBindingSource lists only the
                // current order's lines through FK_RASHOD_ORDER.
                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
            }
            if (rashod != null)
            {
                rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", rashod);
            }
            // Relations and grid sources are restored only after both moves, so the child lists
            // are built for the chosen line.
            rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            dgRashodproduct.DataSource = rASHODPRODUCTBindingSource;
            dgWork.DataSource = rASHODWORKBindingSource;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Validate pushes the focused control's pending value into its binding before the
            // three EndEdit calls commit the rows.
            this.Validate();
            this.rASHODBindingSource.EndEdit();
            this.rASHODPRODUCTBindingSource.EndEdit();
            this.rASHODWORKBindingSource.EndEdit();
        }

        private void dgRashodproduct_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // KOLF is derived only once both a quantity and a material are set. For example, KOL
            // 10 and OTHOD 5 give 10 + 10 * 5 / 100 = 10.5.
            DataRowView dr = (DataRowView)this.rASHODPRODUCTBindingSource.Current;
            if(!Convert.IsDBNull(dr["KOL"])&&!Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
            {
                // This moves the material list's position as a side effect; the catalog row is
                // read through Current.
                sVOISTVAPRODUCTBindingSource.Position=sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID",dr["SVOISTVAPRODUCT_ID"]);
                DataRowView drv = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                dr["KOLF"] = Convert.ToDecimal(dr["KOL"]) +Convert.ToDecimal(dr["KOL"])*Convert.ToDecimal(drv["OTHOD"])/100;
                rASHODPRODUCTBindingSource.EndEdit();
            }
        }

        private void WorkEditTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
            {
                this.rASHODBindingSource.CancelEdit();
                this.rASHODPRODUCTBindingSource.CancelEdit();
            }
        }

        private void dgRashodproduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!","Внимание!");
        }

        private void dgRashodproduct_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // This compares a grid column index with the KOL position in the TEMPLATEPRODUCT
            // table, so the two column orders must match. A cleared cell is no new quantity.
            if (e.ColumnIndex == this.repairDataSet.TEMPLATEPRODUCT.Columns.IndexOf("KOL") && !string.IsNullOrEmpty(Convert.ToString(e.FormattedValue)))
            {
                DataRowView dr = (DataRowView)this.rASHODPRODUCTBindingSource.Current;
                if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
                {
                    // Rescaling runs only for a changed quantity, a nonzero old KOL (the divisor)
                    // and a Yes answer. For example, KOL 4 edited to 6 gives a ratio of 1.5, so a
                    // row with KOL 2 and KOLF 2.1 becomes 3 and 3.15.
                    if(Convert.ToDecimal(e.FormattedValue)!=Convert.ToDecimal(dr["KOL"]) 
                        && Convert.ToDecimal(dr["KOL"]) != 0 
                        && MessageBox.Show("Пересчитывать все материалы в макете?","Внимание!",MessageBoxButtons.YesNo)==DialogResult.Yes)
                    { 
                        decimal ratio = Convert.ToDecimal(e.FormattedValue) / Convert.ToDecimal(dr["KOL"]);
                        // The loop walks Position over every row and leaves it on the last one.
                        // Rows missing a quantity or material are skipped, and results are rounded
                        // to two places.
                        for (int i = 0; i < this.rASHODPRODUCTBindingSource.Count; i++)
                        {
                            this.rASHODPRODUCTBindingSource.Position = i;
                            dr = (DataRowView)this.rASHODPRODUCTBindingSource.Current;
                            if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
                            {
                                dr["KOL"] = Decimal.Round(Convert.ToDecimal(dr["KOL"]) * ratio,2);
                                dr["KOLF"] = Decimal.Round(Convert.ToDecimal(dr["KOLF"]) * ratio,2);
                                rASHODPRODUCTBindingSource.EndEdit();
                            }
                        }
                    }
                }
            }
        }

        private void dgWork_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the form holds focus and the work list has a current row.
            if (this.ContainsFocus && this.rASHODWORKBindingSource.Current!=null)
            {
                DataRowView dr = (DataRowView)this.rASHODWORKBindingSource.Current;
                if (!Convert.IsDBNull(dr["WORK_ID"] ))
                {
                    // A row with no price and no total takes its price from the WORK catalog. For
                    // example, KOL 3 with catalog CEN 150 gives CEN 150 and SUMMA 450.
                    if (Convert.ToDecimal(dr["CEN"]) == 0 && Convert.ToDecimal(dr["SUMMA"]) == 0)
                    {
                        this.wORKBindingSource.Position = this.wORKBindingSource.Find("WORK_ID", dr["WORK_ID"]);
                        DataRowView drw = (DataRowView)this.wORKBindingSource.Current;
                        dr["CEN"] = drw["CEN"];
                        // With no quantity yet the total stays 0 until one is entered.
                        dr["SUMMA"] = Convert.IsDBNull(dr["KOL"]) ? 0 : Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(drw["CEN"]);
                    }
                    else if (!Convert.IsDBNull(dr["KOL"]))
                    {
                        // A set price wins and the total is recomputed. With price 0, the price is
                        // instead derived from the total, so SUMMA 300 and KOL 4 give CEN 75; KOL
                        // 0 is excluded as a divisor.
                        if (Convert.ToDecimal(dr["CEN"]) != 0)
                        {
                            dr["SUMMA"] = Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(dr["CEN"]);
                        }
                        else if (Convert.ToDecimal(dr["SUMMA"]) != 0 && Convert.ToDecimal(dr["KOL"]) != 0)
                        {
                            dr["CEN"] = Convert.ToDecimal(dr["SUMMA"]) / Convert.ToDecimal(dr["KOL"]);
                        }
                    }
                    rASHODWORKBindingSource.EndEdit();
                }
            }
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Both grids route their DataError events to this handler.
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!","Внимание!");
        }

    }
}
