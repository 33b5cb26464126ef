/*
 * Dialog that opens one EDIZM row for editing or adds a new one, with a rounding number and a
 * formula picked from the FORMULA table. Load fills both tables and moves the binding source onto
 * the chosen row; the save button commits the row and writes EDIZM back through its adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class EditEdizm : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it is the EDIZM_ID of the record to open.
        /// </summary>
        private object id;
        private Template temp = new Template();

        public EditEdizm(object id)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form's controls already exist.
            temp.EditNumbers(this);
            this.id = id;
        }

        private void EditEdizm_Load(object sender, EventArgs e)
        {
            try
            {
                // FORMULA is filled before EDIZM so the formula list already has its rows when the
                // bound SelectedValue is first set.
                this.fORMULATableAdapter.Fill(this.repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                if (id != null)
                {
                    eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", id);
                }
                else
                {
                    // A new row also gets OKR 0, the value the up-down control shows for a null.
                    eDIZMBindingSource.AddNew();
                    eDIZMBindingSource.MoveLast();
                    ((DataRowView)eDIZMBindingSource.Current)["OKR"] = 0;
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
                this.eDIZMBindingSource.EndEdit();
                // A failed write lands in the catch, leaving DialogResult unset so the form stays
                // open.
                this.eDIZMTableAdapter.Update(this.repairDataSet.EDIZM);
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
