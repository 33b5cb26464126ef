using System.Drawing;
using System.Windows.Forms;

namespace RepairApartment
{
    partial class EditWork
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
            this.cENLabel = new Label();
            this.cENNumericUpDown = new NumericUpDown();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.wORKBindingSource = new BindingSource(this.components);
            this.wORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.WORKTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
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
            this.pnlUp.Controls.Add(this.cENNumericUpDown);
            this.pnlUp.Controls.Add(this.cENLabel);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(440, 84);
            this.pnlUp.TabIndex = 0;
            this.tITLELabel.AutoSize = true;
            this.tITLELabel.Location = new Point(12, 18);
            this.tITLELabel.Name = "tITLELabel";
            this.tITLELabel.Text = "Наименование:";
            this.tITLETextBox.DataBindings.Add(new Binding("Text", this.wORKBindingSource, "TITLE", true));
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Font = new Font("Tahoma", 12F);
            this.tITLETextBox.Location = new Point(120, 12);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new Size(300, 27);
            this.tITLETextBox.TabIndex = 1;
            this.cENLabel.AutoSize = true;
            this.cENLabel.Location = new Point(12, 51);
            this.cENLabel.Name = "cENLabel";
            this.cENLabel.Text = "Цена:";
            this.cENNumericUpDown.DataBindings.Add(new Binding("Value", this.wORKBindingSource, "CEN", true, DataSourceUpdateMode.OnValidation, 0m));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.cENNumericUpDown.Font = new Font("Tahoma", 12F);
            this.cENNumericUpDown.Location = new Point(120, 45);
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new Size(120, 27);
            this.cENNumericUpDown.TabIndex = 3;
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.repairDataSet;
            this.wORKTableAdapter.ClearBeforeFill = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(440, 118);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "EditWork";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Работа";
            this.Load += new System.EventHandler(this.EditWork_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private Panel pnlUp;
        private Label tITLELabel;
        private TextBox tITLETextBox;
        private Label cENLabel;
        private NumericUpDown cENNumericUpDown;
        private RepairDataSet repairDataSet;
        private BindingSource wORKBindingSource;
        private RepairDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
    }
}
