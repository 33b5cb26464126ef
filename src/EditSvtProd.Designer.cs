using System.Drawing;
using System.Windows.Forms;
using RepairApartment.RepairDataSetTableAdapters;

namespace RepairApartment
{
    partial class EditSvtProd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label pRODUCT_IDLabel = new Label();
            Label eDIZM_IDLabel = new Label();
            Label cENLabel = new Label();
            Label oTHODLabel = new Label();
            this.pnlDown = new Panel();
            this.Cancel = new Button();
            this.butOk = new Button();
            this.pnlUp = new Panel();
            this.cbxProduct = new ComboBox();
            this.butAddProduct = new Button();
            this.cbxEdizm = new ComboBox();
            this.butAddEdizm = new Button();
            this.cENNumericUpDown = new NumericUpDown();
            this.oTHODNumericUpDown = new NumericUpDown();
            this.toolTp = new ToolTip(this.components);
            this.repairDataSet = new RepairDataSet();
            this.sVOISTVAPRODUCTBindingSource = new BindingSource(this.components);
            this.pRODUCTBindingSource = new BindingSource(this.components);
            this.eDIZMBindingSource = new BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new SVOISTVAPRODUCTTableAdapter();
            this.pRODUCTTableAdapter = new PRODUCTTableAdapter();
            this.fORMULATableAdapter = new FORMULATableAdapter();
            this.eDIZMTableAdapter = new EDIZMTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            pRODUCT_IDLabel.AutoSize = true;
            pRODUCT_IDLabel.Location = new Point(12, 14);
            pRODUCT_IDLabel.Text = "Наименование:";
            eDIZM_IDLabel.AutoSize = true;
            eDIZM_IDLabel.Location = new Point(12, 46);
            eDIZM_IDLabel.Text = "Ед. изм.:";
            cENLabel.AutoSize = true;
            cENLabel.Location = new Point(12, 78);
            cENLabel.Text = "Цена:";
            oTHODLabel.AutoSize = true;
            oTHODLabel.Location = new Point(12, 110);
            oTHODLabel.Text = "Отход, %:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(434, 34);
            this.pnlDown.TabIndex = 1;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.White;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Dock = DockStyle.Right;
            this.Cancel.Image = Properties.Resources.cancel;
            this.Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = Color.White;
            this.butOk.Dock = DockStyle.Left;
            this.butOk.Image = Properties.Resources.ok;
            this.butOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(pRODUCT_IDLabel);
            this.pnlUp.Controls.Add(this.cbxProduct);
            this.pnlUp.Controls.Add(this.butAddProduct);
            this.pnlUp.Controls.Add(eDIZM_IDLabel);
            this.pnlUp.Controls.Add(this.cbxEdizm);
            this.pnlUp.Controls.Add(this.butAddEdizm);
            this.pnlUp.Controls.Add(cENLabel);
            this.pnlUp.Controls.Add(this.cENNumericUpDown);
            this.pnlUp.Controls.Add(oTHODLabel);
            this.pnlUp.Controls.Add(this.oTHODNumericUpDown);
            this.pnlUp.Dock = DockStyle.Fill;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.TabIndex = 0;
            // 
            // cbxProduct
            // 
            this.cbxProduct.DataBindings.Add(new Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "PRODUCT_ID", true));
            this.cbxProduct.DataSource = this.pRODUCTBindingSource;
            this.cbxProduct.DisplayMember = "TITLE";
            this.cbxProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProduct.Location = new Point(120, 10);
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Size = new Size(260, 22);
            this.cbxProduct.TabIndex = 0;
            this.cbxProduct.ValueMember = "PRODUCT_ID";
            // 
            // butAddProduct
            // 
            this.butAddProduct.BackColor = Color.AliceBlue;
            this.butAddProduct.Image = Properties.Resources.add_spr;
            this.butAddProduct.Location = new Point(386, 8);
            this.butAddProduct.Name = "butAddProduct";
            this.butAddProduct.Size = new Size(26, 26);
            this.butAddProduct.TabStop = false;
            this.toolTp.SetToolTip(this.butAddProduct, "Добавить новую запись справочника");
            this.butAddProduct.UseVisualStyleBackColor = false;
            this.butAddProduct.Click += new System.EventHandler(this.butAddProduct_Click);
            // 
            // cbxEdizm
            // 
            this.cbxEdizm.DataBindings.Add(new Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "EDIZM_ID", true));
            this.cbxEdizm.DataSource = this.eDIZMBindingSource;
            this.cbxEdizm.DisplayMember = "TITLE";
            this.cbxEdizm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxEdizm.Location = new Point(120, 42);
            this.cbxEdizm.Name = "cbxEdizm";
            this.cbxEdizm.Size = new Size(260, 22);
            this.cbxEdizm.TabIndex = 1;
            this.cbxEdizm.ValueMember = "EDIZM_ID";
            // 
            // butAddEdizm
            // 
            this.butAddEdizm.BackColor = Color.AliceBlue;
            this.butAddEdizm.Image = Properties.Resources.add_spr;
            this.butAddEdizm.Location = new Point(386, 40);
            this.butAddEdizm.Name = "butAddEdizm";
            this.butAddEdizm.Size = new Size(26, 26);
            this.butAddEdizm.TabStop = false;
            this.toolTp.SetToolTip(this.butAddEdizm, "Добавить новую запись справочника");
            this.butAddEdizm.UseVisualStyleBackColor = false;
            this.butAddEdizm.Click += new System.EventHandler(this.butAddEdizm_Click);
            // 
            // cENNumericUpDown
            // 
            this.cENNumericUpDown.DataBindings.Add(new Binding("Value", this.sVOISTVAPRODUCTBindingSource, "CEN", true, DataSourceUpdateMode.OnValidation, 0m));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Location = new Point(120, 74);
            this.cENNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new Size(140, 22);
            this.cENNumericUpDown.TabIndex = 2;
            this.cENNumericUpDown.TextAlign = HorizontalAlignment.Right;
            // 
            // oTHODNumericUpDown
            // 
            this.oTHODNumericUpDown.DataBindings.Add(new Binding("Value", this.sVOISTVAPRODUCTBindingSource, "OTHOD", true, DataSourceUpdateMode.OnValidation, 0m));
            this.oTHODNumericUpDown.DecimalPlaces = 2;
            this.oTHODNumericUpDown.Location = new Point(120, 106);
            this.oTHODNumericUpDown.Name = "oTHODNumericUpDown";
            this.oTHODNumericUpDown.Size = new Size(140, 22);
            this.oTHODNumericUpDown.TabIndex = 3;
            this.oTHODNumericUpDown.TextAlign = HorizontalAlignment.Right;
            // 
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.repairDataSet;
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.repairDataSet;
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.repairDataSet;
            // 
            // table adapters
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = false;
            this.eDIZMTableAdapter.ClearBeforeFill = false;
            // 
            // EditSvtProd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(434, 180);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "EditSvtProd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Свойства материала";
            this.Load += new System.EventHandler(this.EditSvtProd_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private Panel pnlUp;
        private ComboBox cbxProduct;
        private Button butAddProduct;
        private ComboBox cbxEdizm;
        private Button butAddEdizm;
        private NumericUpDown cENNumericUpDown;
        private NumericUpDown oTHODNumericUpDown;
        private ToolTip toolTp;
        private RepairDataSet repairDataSet;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private BindingSource pRODUCTBindingSource;
        private BindingSource eDIZMBindingSource;
        private SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private PRODUCTTableAdapter pRODUCTTableAdapter;
        private FORMULATableAdapter fORMULATableAdapter;
        private EDIZMTableAdapter eDIZMTableAdapter;
    }
}
