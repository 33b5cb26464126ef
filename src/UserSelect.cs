/*
 * Lists users from the USERS table and stores the chosen USER_ID in the user setting. Load fills
 * the table first and then preselects the stored user. A fill or search error lets the person send
 * its message and stack trace through Template.SendSupport. OK and double-click share one handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RepairApartment
{
    /// <summary>
    /// Выбор пользователя перед открытием рабочей панели: выбранный USER_ID попадает в настройку user.
    /// </summary>
    public class UserSelect : Form
    {
        /// <summary>
        /// Used only to send error reports from the Load handler.
        /// </summary>
        Template temp = new Template();

        private RepairDataSet repairDataSet;
        private BindingSource uSERSBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private ListBox lbUsers;
        private Button butOk;
        private Button butCancel;

        public UserSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.repairDataSet = new RepairDataSet();
            this.uSERSBindingSource = new BindingSource();
            this.uSERSTableAdapter = new RepairApartment.RepairDataSetTableAdapters.USERSTableAdapter();
            this.lbUsers = new ListBox();
            this.butOk = new Button();
            this.butCancel = new Button();
            this.repairDataSet.DataSetName = "RepairDataSet";
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.repairDataSet;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // lbUsers
            // 
            this.lbUsers.DataSource = this.uSERSBindingSource;
            this.lbUsers.DisplayMember = "TITLE";
            this.lbUsers.ValueMember = "USER_ID";
            this.lbUsers.Location = new Point(12, 12);
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.Size = new Size(280, 160);
            this.lbUsers.DoubleClick += new EventHandler(this.lbUsers_DoubleClick);
            // 
            // butOk
            // 
            this.butOk.DialogResult = DialogResult.OK;
            this.butOk.Image = global::RepairApartment.Properties.Resources.ok;
            this.butOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.butOk.Location = new Point(104, 182);
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(90, 28);
            this.butOk.Text = "Войти";
            this.butOk.Click += new EventHandler(this.butOk_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Image = global::RepairApartment.Properties.Resources.cancel;
            this.butCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.butCancel.Location = new Point(202, 182);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new Size(90, 28);
            this.butCancel.Text = "Выход";
            // 
            // UserSelect
            // 
            this.AcceptButton = this.butOk;
            this.CancelButton = this.butCancel;
            this.ClientSize = new Size(304, 222);
            this.Controls.AddRange(new Control[] { this.lbUsers, this.butOk, this.butCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Выбор пользователя";
            this.Load += new EventHandler(this.UserSelect_Load);
        }

        private void UserSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill must run before Find, or Find would search an empty table.
                this.uSERSTableAdapter.Fill(this.repairDataSet.USERS);
                // Предлагается пользователь, работавший последним.
                uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", Properties.Settings.Default.user);
            }
            catch (Exception error)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(error.Message, error.StackTrace);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Current is null when the table is empty. Setting DialogResult to None cancels the
            // close that the button's OK result would cause, so the dialog stays open.
            if (uSERSBindingSource.Current != null)
                Properties.Settings.Default.user = Convert.ToInt32(((DataRowView)uSERSBindingSource.Current)["USER_ID"]);
            else
                DialogResult = DialogResult.None;
        }

        private void lbUsers_DoubleClick(object sender, EventArgs e)
        {
            // Routes through the OK handler, so a double-click stores the user and closes the
            // dialog just as the button does.
            butOk.PerformClick();
        }
    }
}
