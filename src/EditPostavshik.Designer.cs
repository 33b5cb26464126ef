using System.Drawing;
using System.Windows.Forms;

namespace RepairApartment
{
    partial class EditPostavshik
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
            this.pnlDown = new Panel();
            this.Cancel = new Button();
            this.butOk = new Button();
            this.pnlUp = new Panel();
            this.tITLELabel = new Label();
            this.tITLETextBox = new TextBox();
            this.aDRESLabel = new Label();
            this.aDRESTextBox = new TextBox();
            this.pHONELabel = new Label();
            this.pHONETextBox = new TextBox();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.pOSTAVSHIKBindingSource = new BindingSource(this.components);
            this.pOSTAVSHIKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.POSTAVSHIKTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).BeginInit();
            this.SuspendLayout();
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(440, 34);
            this.pnlDown.TabIndex = 1;
            this.Cancel.BackColor = Color.White;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Dock = DockStyle.Right;
            this.Cancel.Image = global::RepairApartment.Properties.Resources.cancel;
            this.Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.Cancel.Location = new Point(298, 0);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            this.butOk.BackColor = Color.White;
            this.butOk.Dock = DockStyle.Left;
            this.butOk.Image = global::RepairApartment.Properties.Resources.ok;
            this.butOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.butOk.Location = new Point(0, 0);
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(this.tITLELabel);
            this.pnlUp.Controls.Add(this.aDRESTextBox);
            this.pnlUp.Controls.Add(this.aDRESLabel);
            this.pnlUp.Controls.Add(this.pHONETextBox);
            this.pnlUp.Controls.Add(this.pHONELabel);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(440, 117);
            this.pnlUp.TabIndex = 0;
            this.tITLELabel.AutoSize = true;
            this.tITLELabel.Location = new Point(12, 18);
            this.tITLELabel.Name = "tITLELabel";
            this.tITLELabel.Text = "Наименование:";
            this.tITLETextBox.DataBindings.Add(new Binding("Text", this.pOSTAVSHIKBindingSource, "TITLE", true));
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Font = new Font("Tahoma", 12F);
            this.tITLETextBox.Location = new Point(120, 12);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new Size(300, 27);
            this.tITLETextBox.TabIndex = 1;
            this.aDRESLabel.AutoSize = true;
            this.aDRESLabel.Location = new Point(12, 51);
            this.aDRESLabel.Name = "aDRESLabel";
            this.aDRESLabel.Text = "Адрес:";
            this.aDRESTextBox.DataBindings.Add(new Binding("Text", this.pOSTAVSHIKBindingSource, "ADRES", true));
            this.aDRESTextBox.MaxLength = 200;
            this.aDRESTextBox.Font = new Font("Tahoma", 12F);
            this.aDRESTextBox.Location = new Point(120, 45);
            this.aDRESTextBox.Name = "aDRESTextBox";
            this.aDRESTextBox.Size = new Size(300, 27);
            this.aDRESTextBox.TabIndex = 3;
            this.pHONELabel.AutoSize = true;
            this.pHONELabel.Location = new Point(12, 84);
            this.pHONELabel.Name = "pHONELabel";
            this.pHONELabel.Text = "Телефон:";
            this.pHONETextBox.DataBindings.Add(new Binding("Text", this.pOSTAVSHIKBindingSource, "PHONE", true));
            this.pHONETextBox.MaxLength = 50;
            this.pHONETextBox.Font = new Font("Tahoma", 12F);
            this.pHONETextBox.Location = new Point(120, 78);
            this.pHONETextBox.Name = "pHONETextBox";
            this.pHONETextBox.Size = new Size(300, 27);
            this.pHONETextBox.TabIndex = 5;
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.repairDataSet;
            this.pOSTAVSHIKTableAdapter.ClearBeforeFill = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(440, 151);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "EditPostavshik";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Поставщик";
            this.Load += new System.EventHandler(this.EditPostavshik_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private Panel pnlUp;
        private Label tITLELabel;
        private TextBox tITLETextBox;
        private Label aDRESLabel;
        private TextBox aDRESTextBox;
        private Label pHONELabel;
        private TextBox pHONETextBox;
        private RepairDataSet repairDataSet;
        private BindingSource pOSTAVSHIKBindingSource;
        private RepairDataSetTableAdapters.POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
    }
}
