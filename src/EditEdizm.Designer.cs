using System.Drawing;
using System.Windows.Forms;

namespace RepairApartment
{
    partial class EditEdizm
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
            this.oKRLabel = new Label();
            this.oKRNumericUpDown = new NumericUpDown();
            this.fORMULA_IDLabel = new Label();
            this.fORMULA_IDComboBox = new ComboBox();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.eDIZMBindingSource = new BindingSource(this.components);
            this.eDIZMTableAdapter = new RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter();
            this.fORMULABindingSource = new BindingSource(this.components);
            this.fORMULATableAdapter = new RepairApartment.RepairDataSetTableAdapters.FORMULATableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oKRNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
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
            this.pnlUp.Controls.Add(this.oKRNumericUpDown);
            this.pnlUp.Controls.Add(this.oKRLabel);
            this.pnlUp.Controls.Add(this.fORMULA_IDComboBox);
            this.pnlUp.Controls.Add(this.fORMULA_IDLabel);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(440, 117);
            this.pnlUp.TabIndex = 0;
            this.tITLELabel.AutoSize = true;
            this.tITLELabel.Location = new Point(12, 18);
            this.tITLELabel.Name = "tITLELabel";
            this.tITLELabel.Text = "Наименование:";
            this.tITLETextBox.DataBindings.Add(new Binding("Text", this.eDIZMBindingSource, "TITLE", true));
            this.tITLETextBox.MaxLength = 50;
            this.tITLETextBox.Font = new Font("Tahoma", 12F);
            this.tITLETextBox.Location = new Point(120, 12);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new Size(300, 27);
            this.tITLETextBox.TabIndex = 1;
            this.oKRLabel.AutoSize = true;
            this.oKRLabel.Location = new Point(12, 51);
            this.oKRLabel.Name = "oKRLabel";
            this.oKRLabel.Text = "Округление:";
            this.oKRNumericUpDown.DataBindings.Add(new Binding("Value", this.eDIZMBindingSource, "OKR", true, DataSourceUpdateMode.OnValidation, 0m));
            this.oKRNumericUpDown.Font = new Font("Tahoma", 12F);
            this.oKRNumericUpDown.Location = new Point(120, 45);
            this.oKRNumericUpDown.Name = "oKRNumericUpDown";
            this.oKRNumericUpDown.Size = new Size(120, 27);
            this.oKRNumericUpDown.TabIndex = 3;
            this.fORMULA_IDLabel.AutoSize = true;
            this.fORMULA_IDLabel.Location = new Point(12, 84);
            this.fORMULA_IDLabel.Name = "fORMULA_IDLabel";
            this.fORMULA_IDLabel.Text = "Формула:";
            this.fORMULA_IDComboBox.DataBindings.Add(new Binding("SelectedValue", this.eDIZMBindingSource, "FORMULA_ID", true));
            this.fORMULA_IDComboBox.DataSource = this.fORMULABindingSource;
            this.fORMULA_IDComboBox.DisplayMember = "TITLE";
            this.fORMULA_IDComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fORMULA_IDComboBox.ValueMember = "FORMULA_ID";
            this.fORMULA_IDComboBox.Font = new Font("Tahoma", 12F);
            this.fORMULA_IDComboBox.Location = new Point(120, 78);
            this.fORMULA_IDComboBox.Name = "fORMULA_IDComboBox";
            this.fORMULA_IDComboBox.Size = new Size(300, 27);
            this.fORMULA_IDComboBox.TabIndex = 5;
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.repairDataSet;
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            this.fORMULABindingSource.DataMember = "FORMULA";
            this.fORMULABindingSource.DataSource = this.repairDataSet;
            this.fORMULATableAdapter.ClearBeforeFill = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(440, 151);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "EditEdizm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Единица измерения";
            this.Load += new System.EventHandler(this.EditEdizm_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oKRNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private Panel pnlUp;
        private Label tITLELabel;
        private TextBox tITLETextBox;
        private Label oKRLabel;
        private NumericUpDown oKRNumericUpDown;
        private Label fORMULA_IDLabel;
        private ComboBox fORMULA_IDComboBox;
        private RepairDataSet repairDataSet;
        private BindingSource eDIZMBindingSource;
        private RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private BindingSource fORMULABindingSource;
        private RepairDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
    }
}
