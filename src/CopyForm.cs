/*
 * Modal dialog asking either for a target date (mode 1) or for source and target departments (mode
 * 2); the answer stays in its public controls. Load fills the PODRAZD table, which both department
 * lists read through separate binding sources.
 */
using System;
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class CopyForm : Form
    {
        private Template temp = new Template();

        /// <summary>
        /// Mode 1 asks for the date an order is copied to, mode 2 for the departments copied from and to.
        /// </summary>
        public CopyForm(int mode)
        {
            InitializeComponent();
            pnlDate.Visible = mode == 1;
            pnlPodrazd.Visible = mode == 2;
            dtCopy.Value = DateTime.Today;
            // Height fits the one visible panel plus the button bar: mode 1 gives 45 + 34 = 79,
            // mode 2 gives 75 + 34 = 109.
            ClientSize = new System.Drawing.Size(ClientSize.Width, (mode == 1 ? pnlDate.Height : pnlPodrazd.Height) + pnlDown.Height);
        }

        private void CopyForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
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
