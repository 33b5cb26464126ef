namespace RepairApartment
{
    partial class CopyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lbPodrazdS;
            System.Windows.Forms.Label lbPodrazdNa;
            System.Windows.Forms.Label lbDate;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlPodrazd = new System.Windows.Forms.Panel();
            this.cbxPodrazdS = new System.Windows.Forms.ComboBox();
            this.cbxPodrazdNa = new System.Windows.Forms.ComboBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.dtCopy = new System.Windows.Forms.DateTimePicker();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.pODRAZDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDNaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PODRAZDTableAdapter();
            lbPodrazdS = new System.Windows.Forms.Label();
            lbPodrazdNa = new System.Windows.Forms.Label();
            lbDate = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlPodrazd.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDNaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            lbPodrazdS.AutoSize = true;
            lbPodrazdS.Location = new System.Drawing.Point(12, 15);
            lbPodrazdS.Text = "Из подразделения:";
            lbPodrazdNa.AutoSize = true;
            lbPodrazdNa.Location = new System.Drawing.Point(12, 45);
            lbPodrazdNa.Text = "В подразделение:";
            lbDate.AutoSize = true;
            lbDate.Location = new System.Drawing.Point(12, 15);
            lbDate.Text = "Копировать на дату:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(400, 34);
            this.pnlDown.TabIndex = 2;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::RepairApartment.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::RepairApartment.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Копировать";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // pnlPodrazd
            // 
            this.pnlPodrazd.Controls.Add(lbPodrazdS);
            this.pnlPodrazd.Controls.Add(this.cbxPodrazdS);
            this.pnlPodrazd.Controls.Add(lbPodrazdNa);
            this.pnlPodrazd.Controls.Add(this.cbxPodrazdNa);
            this.pnlPodrazd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPodrazd.Name = "pnlPodrazd";
            this.pnlPodrazd.Size = new System.Drawing.Size(400, 75);
            this.pnlPodrazd.TabIndex = 0;
            // 
            // cbxPodrazdS
            // 
            this.cbxPodrazdS.DataSource = this.pODRAZDSBindingSource;
            this.cbxPodrazdS.DisplayMember = "TITLE";
            this.cbxPodrazdS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdS.Location = new System.Drawing.Point(150, 12);
            this.cbxPodrazdS.Name = "cbxPodrazdS";
            this.cbxPodrazdS.Size = new System.Drawing.Size(235, 22);
            this.cbxPodrazdS.TabIndex = 0;
            this.cbxPodrazdS.ValueMember = "PODRAZD_ID";
            // 
            // cbxPodrazdNa
            // 
            this.cbxPodrazdNa.DataSource = this.pODRAZDNaBindingSource;
            this.cbxPodrazdNa.DisplayMember = "TITLE";
            this.cbxPodrazdNa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdNa.Location = new System.Drawing.Point(150, 42);
            this.cbxPodrazdNa.Name = "cbxPodrazdNa";
            this.cbxPodrazdNa.Size = new System.Drawing.Size(235, 22);
            this.cbxPodrazdNa.TabIndex = 1;
            this.cbxPodrazdNa.ValueMember = "PODRAZD_ID";
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(lbDate);
            this.pnlDate.Controls.Add(this.dtCopy);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(400, 45);
            this.pnlDate.TabIndex = 1;
            // 
            // dtCopy
            // 
            this.dtCopy.Location = new System.Drawing.Point(150, 12);
            this.dtCopy.Name = "dtCopy";
            this.dtCopy.Size = new System.Drawing.Size(235, 22);
            this.dtCopy.TabIndex = 0;
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pODRAZDSBindingSource, pODRAZDNaBindingSource: two sources so the combos choose apart
            // 
            this.pODRAZDSBindingSource.DataMember = "PODRAZD";
            this.pODRAZDSBindingSource.DataSource = this.repairDataSet;
            this.pODRAZDNaBindingSource.DataMember = "PODRAZD";
            this.pODRAZDNaBindingSource.DataSource = this.repairDataSet;
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // CopyForm
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(400, 154);
            this.Controls.Add(this.pnlDate);
            this.Controls.Add(this.pnlPodrazd);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Копирование";
            this.Load += new System.EventHandler(this.CopyForm_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlPodrazd.ResumeLayout(false);
            this.pnlPodrazd.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDNaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlPodrazd;
        public System.Windows.Forms.ComboBox cbxPodrazdS;
        public System.Windows.Forms.ComboBox cbxPodrazdNa;
        private System.Windows.Forms.Panel pnlDate;
        public System.Windows.Forms.DateTimePicker dtCopy;
        private RepairDataSet repairDataSet;
        private System.Windows.Forms.BindingSource pODRAZDSBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDNaBindingSource;
        private RepairDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
    }
}
