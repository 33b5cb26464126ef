/*
 * Edits one SVOISTVAPRODUCT row (a material's product, unit, price and waste) in a modal dialog
 * and saves it. Loading fills the PRODUCT and EDIZM lookup tables behind the two combo boxes, plus
 * FORMULA and SVOISTVAPRODUCT. It then selects the row to edit or appends a new one. The two small
 * add buttons open the product and unit editors as nested dialogs and refresh the matching list
 * when those return OK. Saving commits the bound values and updates only the SVOISTVAPRODUCT
 * table.
 */
using System;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditSvtProd : Form
    {
        Template temp = new Template();
        /// <summary>
        /// A null value means a new material. Otherwise it is the SVOISTVAPRODUCT_ID to edit.
        /// </summary>
        private object id;

        public EditSvtProd(object id)
        {
            InitializeComponent();
            temp.EditNumbers(this);
            this.id = id;
        }

        private void EditSvtProd_Load(object sender, EventArgs e)
        {
            try
            {
                this.pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(repairDataSet.SVOISTVAPRODUCT);
                if (id != null)
                {
                    // Position follows Find on SVOISTVAPRODUCT_ID, so the combos and numeric
                    // fields show that row.
                    sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", id);
                }
                else
                {
                    // Price and waste start at the 0 the fields show: the order copy and WorkEditTemplate read OTHOD as a number.
                    System.Data.DataRow row = repairDataSet.SVOISTVAPRODUCT.NewRow();
                    row["CEN"] = 0;
                    row["OTHOD"] = 0;
                    repairDataSet.SVOISTVAPRODUCT.Rows.Add(row);
                    // Rows.Add put the row at the end of the table, so MoveLast makes it the
                    // current row the controls edit.
                    sVOISTVAPRODUCTBindingSource.MoveLast();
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
                // Validate pushes pending control values into the row, since the price and waste
                // bindings update on validation, before EndEdit commits it and Update writes the
                // insert or change.
                this.Validate();
                this.sVOISTVAPRODUCTBindingSource.EndEdit();
                this.sVOISTVAPRODUCTTableAdapter.Update(repairDataSet.SVOISTVAPRODUCT);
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

        private void butAddProduct_Click(object sender, EventArgs e)
        {
            using (EditProduct edit = new EditProduct(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    // This adapter does not clear the table before filling, so the list is
                    // reloaded without being emptied first. The selection is then cleared so the
                    // user picks the product, the new one included.
                    this.pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                    cbxProduct.SelectedIndex = -1;
                }
            }
        }

        private void butAddEdizm_Click(object sender, EventArgs e)
        {
            using (EditEdizm edit = new EditEdizm(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                    // Same as for products: the unit list is refilled and the choice is left to
                    // the user.
                    cbxEdizm.SelectedIndex = -1;
                }
            }
        }
    }
}
