using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditTemplate : Form
    {
        private object template;
        private Template temp = new Template();

        public EditTemplate(object template)
        {
            InitializeComponent();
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
                    RepairDataSet.TEMPLATERow row = repairDataSet.TEMPLATE.NewTEMPLATERow();
                    repairDataSet.TEMPLATE.AddTEMPLATERow(row);
                    tEMPLATEBindingSource.MoveLast();
                }
                // Under Mono the material and work sources follow the template only on a position
                // change, which a first row does not make.
                tEMPLATEBindingSource.ResetBindings(false);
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
                this.tEMPLATEBindingSource.EndEdit();
                this.tEMPLATEPRODUCTBindingSource.EndEdit();
                this.tEMPLATEWORKBindingSource.EndEdit();
                tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
            }
        }

        private void dgProduct_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Actual quantity adds the waste percentage of the material, as in WorkEditTemplate.
            DataRowView dr = (DataRowView)this.tEMPLATEPRODUCTBindingSource.Current;
            if (dr != null && e.ColumnIndex != kOLFColumn.Index && !Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
            {
                DataRow[] svt = repairDataSet.SVOISTVAPRODUCT.Select("SVOISTVAPRODUCT_ID = " + dr["SVOISTVAPRODUCT_ID"]);
                decimal othod = svt.Length == 0 || Convert.IsDBNull(svt[0]["OTHOD"]) ? 0 : Convert.ToDecimal(svt[0]["OTHOD"]);
                dr["KOLF"] = Convert.ToDecimal(dr["KOL"]) + Convert.ToDecimal(dr["KOL"]) * othod / 100;
                tEMPLATEPRODUCTBindingSource.EndEdit();
            }
        }

        private void dgWork_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView dr = (DataRowView)this.tEMPLATEWORKBindingSource.Current;
            if (dr != null && !Convert.IsDBNull(dr["WORK_ID"]))
            {
                // Without a price the price of the work list is taken; the sum is quantity by price.
                if (Convert.IsDBNull(dr["CEN"]) || Convert.ToDecimal(dr["CEN"]) == 0)
                {
                    DataRow[] work = repairDataSet.WORK.Select("WORK_ID = " + dr["WORK_ID"]);
                    if (work.Length != 0) dr["CEN"] = work[0]["CEN"];
                }
                if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["CEN"]))
                {
                    dr["SUMMA"] = Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(dr["CEN"]);
                }
                tEMPLATEWORKBindingSource.EndEdit();
            }
        }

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
