namespace RepairApartment
{
    partial class EditTask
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
            System.Windows.Forms.Label tITLELabel;
            System.Windows.Forms.Label dT_BEGLabel;
            System.Windows.Forms.Label dT_ENDLabel;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.dT_BEGDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dT_ENDDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.iS_MAILCheckBox = new System.Windows.Forms.CheckBox();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TASKSTableAdapter();
            this.uSERSTableAdapter = new RepairApartment.RepairDataSetTableAdapters.USERSTableAdapter();
            tITLELabel = new System.Windows.Forms.Label();
            dT_BEGLabel = new System.Windows.Forms.Label();
            dT_ENDLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 12);
            tITLELabel.Text = "Задача:";
            dT_BEGLabel.AutoSize = true;
            dT_BEGLabel.Location = new System.Drawing.Point(12, 112);
            dT_BEGLabel.Text = "Начало:";
            dT_ENDLabel.AutoSize = true;
            dT_ENDLabel.Location = new System.Drawing.Point(12, 142);
            dT_ENDLabel.Text = "Окончание:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(420, 34);
            this.pnlDown.TabIndex = 1;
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
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::RepairApartment.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(tITLELabel);
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(dT_BEGLabel);
            this.pnlUp.Controls.Add(this.dT_BEGDateTimePicker);
            this.pnlUp.Controls.Add(dT_ENDLabel);
            this.pnlUp.Controls.Add(this.dT_ENDDateTimePicker);
            this.pnlUp.Controls.Add(this.iS_MAILCheckBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tASKSBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(100, 9);
            this.tITLETextBox.MaxLength = 500;
            this.tITLETextBox.Multiline = true;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tITLETextBox.Size = new System.Drawing.Size(300, 90);
            this.tITLETextBox.TabIndex = 0;
            // 
            // dT_BEGDateTimePicker
            // 
            this.dT_BEGDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_BEGDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DT_BEG", true));
            this.dT_BEGDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dT_BEGDateTimePicker.Location = new System.Drawing.Point(100, 109);
            this.dT_BEGDateTimePicker.Name = "dT_BEGDateTimePicker";
            this.dT_BEGDateTimePicker.Size = new System.Drawing.Size(160, 22);
            this.dT_BEGDateTimePicker.TabIndex = 1;
            // 
            // dT_ENDDateTimePicker
            // 
            this.dT_ENDDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_ENDDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DT_END", true));
            this.dT_ENDDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dT_ENDDateTimePicker.Location = new System.Drawing.Point(100, 139);
            this.dT_ENDDateTimePicker.Name = "dT_ENDDateTimePicker";
            this.dT_ENDDateTimePicker.Size = new System.Drawing.Size(160, 22);
            this.dT_ENDDateTimePicker.TabIndex = 2;
            // 
            // iS_MAILCheckBox
            // 
            this.iS_MAILCheckBox.AutoSize = true;
            this.iS_MAILCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tASKSBindingSource, "IS_MAIL", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.iS_MAILCheckBox.Location = new System.Drawing.Point(100, 171);
            this.iS_MAILCheckBox.Name = "iS_MAILCheckBox";
            this.iS_MAILCheckBox.TabIndex = 3;
            this.iS_MAILCheckBox.Text = "Отправить по почте";
            this.iS_MAILCheckBox.UseVisualStyleBackColor = true;
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources and adapters
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.repairDataSet;
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.repairDataSet;
            this.tASKSTableAdapter.ClearBeforeFill = true;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // EditTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактирование задачи";
            this.Load += new System.EventHandler(this.EditTask_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.DateTimePicker dT_BEGDateTimePicker;
        private System.Windows.Forms.DateTimePicker dT_ENDDateTimePicker;
        private System.Windows.Forms.CheckBox iS_MAILCheckBox;
        private RepairDataSet repairDataSet;
        private System.Windows.Forms.BindingSource tASKSBindingSource;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private RepairDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private RepairDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
    }
}
