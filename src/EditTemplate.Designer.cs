namespace RepairApartment
{
    partial class EditTemplate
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
            System.Windows.Forms.Label lbPodrazd;
            System.Windows.Forms.Label wIDTHLabel;
            System.Windows.Forms.Label hEIGHTLabel;
            System.Windows.Forms.Label nUMLabel;
            System.Windows.Forms.Label tEHKARTALabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.toolTp = new System.Windows.Forms.ToolTip(this.components);
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATETableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.tEMPLATEWORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.pODRAZDTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PODRAZDTableAdapter();
            this.pRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PRODUCTTableAdapter();
            this.fORMULATableAdapter = new RepairApartment.RepairDataSetTableAdapters.FORMULATableAdapter();
            this.eDIZMTableAdapter = new RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.wORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.WORKTableAdapter();
            this.tableAdapterManager = new RepairApartment.RepairDataSetTableAdapters.TableAdapterManager();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.cbxPodrazd = new System.Windows.Forms.ComboBox();
            this.wIDTHNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hEIGHTNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nUMTextBox = new System.Windows.Forms.TextBox();
            this.tEHKARTATextBox = new System.Windows.Forms.TextBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.gbWork = new System.Windows.Forms.GroupBox();
            this.dgWork = new System.Windows.Forms.DataGridView();
            this.wORKIDColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLWorkColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sUMMAColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.gbProduct = new System.Windows.Forms.GroupBox();
            this.pnlUpProduct = new System.Windows.Forms.Panel();
            this.butAddProduct = new System.Windows.Forms.Button();
            this.butDelProduct = new System.Windows.Forms.Button();
            this.pnlUpWork = new System.Windows.Forms.Panel();
            this.butAddWork = new System.Windows.Forms.Button();
            this.butDelWork = new System.Windows.Forms.Button();
            this.dgProduct = new System.Windows.Forms.DataGridView();
            this.sVOISTVAPRODUCTIDColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.kOLFColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            tITLELabel = new System.Windows.Forms.Label();
            lbPodrazd = new System.Windows.Forms.Label();
            wIDTHLabel = new System.Windows.Forms.Label();
            hEIGHTLabel = new System.Windows.Forms.Label();
            nUMLabel = new System.Windows.Forms.Label();
            tEHKARTALabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wIDTHNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hEIGHTNumericUpDown)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.gbWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
            this.gbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 12);
            tITLELabel.Text = "Наименование макета:";
            lbPodrazd.AutoSize = true;
            lbPodrazd.Location = new System.Drawing.Point(12, 42);
            lbPodrazd.Text = "Подразделение:";
            wIDTHLabel.AutoSize = true;
            wIDTHLabel.Location = new System.Drawing.Point(520, 12);
            wIDTHLabel.Text = "Ширина:";
            hEIGHTLabel.AutoSize = true;
            hEIGHTLabel.Location = new System.Drawing.Point(520, 42);
            hEIGHTLabel.Text = "Высота:";
            nUMLabel.AutoSize = true;
            nUMLabel.Location = new System.Drawing.Point(520, 72);
            nUMLabel.Text = "Номер:";
            tEHKARTALabel.AutoSize = true;
            tEHKARTALabel.Location = new System.Drawing.Point(12, 72);
            tEHKARTALabel.Text = "Технологическая карта:";
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(732, 34);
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
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources (a child source gets its DataSource first: Mono drops a relation DataMember set before it during init)
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.repairDataSet;
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.repairDataSet;
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.repairDataSet;
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.repairDataSet;
            // 
            // table adapters
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            this.fORMULATableAdapter.ClearBeforeFill = true;
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            this.wORKTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableAdapterManager.UpdateOrder = RepairApartment.RepairDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(tITLELabel);
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(lbPodrazd);
            this.pnlUp.Controls.Add(this.cbxPodrazd);
            this.pnlUp.Controls.Add(tEHKARTALabel);
            this.pnlUp.Controls.Add(this.tEHKARTATextBox);
            this.pnlUp.Controls.Add(wIDTHLabel);
            this.pnlUp.Controls.Add(this.wIDTHNumericUpDown);
            this.pnlUp.Controls.Add(hEIGHTLabel);
            this.pnlUp.Controls.Add(this.hEIGHTNumericUpDown);
            this.pnlUp.Controls.Add(nUMLabel);
            this.pnlUp.Controls.Add(this.nUMTextBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(730, 160);
            this.pnlUp.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(170, 9);
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(330, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tEMPLATEBindingSource, "PODRAZD_ID", true));
            this.cbxPodrazd.DataSource = this.pODRAZDBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazd.Location = new System.Drawing.Point(170, 39);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new System.Drawing.Size(330, 22);
            this.cbxPodrazd.TabIndex = 1;
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            // 
            // tEHKARTATextBox
            // 
            this.tEHKARTATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TEHKARTA", true));
            this.tEHKARTATextBox.Location = new System.Drawing.Point(170, 69);
            this.tEHKARTATextBox.Multiline = true;
            this.tEHKARTATextBox.Name = "tEHKARTATextBox";
            this.tEHKARTATextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tEHKARTATextBox.Size = new System.Drawing.Size(330, 82);
            this.tEHKARTATextBox.TabIndex = 2;
            // 
            // wIDTHNumericUpDown
            // 
            this.wIDTHNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tEMPLATEBindingSource, "WIDTH", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.wIDTHNumericUpDown.Location = new System.Drawing.Point(590, 9);
            this.wIDTHNumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.wIDTHNumericUpDown.Name = "wIDTHNumericUpDown";
            this.wIDTHNumericUpDown.Size = new System.Drawing.Size(120, 22);
            this.wIDTHNumericUpDown.TabIndex = 3;
            this.wIDTHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hEIGHTNumericUpDown
            // 
            this.hEIGHTNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tEMPLATEBindingSource, "HEIGHT", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.hEIGHTNumericUpDown.Location = new System.Drawing.Point(590, 39);
            this.hEIGHTNumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.hEIGHTNumericUpDown.Name = "hEIGHTNumericUpDown";
            this.hEIGHTNumericUpDown.Size = new System.Drawing.Size(120, 22);
            this.hEIGHTNumericUpDown.TabIndex = 4;
            this.hEIGHTNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nUMTextBox
            // 
            this.nUMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "NUM", true));
            this.nUMTextBox.Location = new System.Drawing.Point(590, 69);
            this.nUMTextBox.MaxLength = 10;
            this.nUMTextBox.Name = "nUMTextBox";
            this.nUMTextBox.Size = new System.Drawing.Size(120, 22);
            this.nUMTextBox.TabIndex = 5;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.gbWork);
            this.pnlTitle.Controls.Add(this.gbProduct);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.TabIndex = 0;
            // 
            // gbProduct
            // 
            this.gbProduct.Controls.Add(this.dgProduct);
            this.gbProduct.Controls.Add(this.pnlUpProduct);
            this.gbProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbProduct.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbProduct.Name = "gbProduct";
            this.gbProduct.Size = new System.Drawing.Size(730, 230);
            this.gbProduct.TabIndex = 1;
            this.gbProduct.TabStop = false;
            this.gbProduct.Text = "Список материалов";
            // 
            // gbWork
            // 
            this.gbWork.Controls.Add(this.dgWork);
            this.gbWork.Controls.Add(this.pnlUpWork);
            this.gbWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbWork.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbWork.Name = "gbWork";
            this.gbWork.TabIndex = 2;
            this.gbWork.TabStop = false;
            this.gbWork.Text = "Список работ";
            // 
            // pnlUpProduct
            // 
            this.pnlUpProduct.Controls.Add(this.butDelProduct);
            this.pnlUpProduct.Controls.Add(this.butAddProduct);
            this.pnlUpProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpProduct.Name = "pnlUpProduct";
            this.pnlUpProduct.Size = new System.Drawing.Size(724, 50);
            this.butAddProduct.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddProduct.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddProduct.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddProduct.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butAddProduct.Image = global::RepairApartment.Properties.Resources.add;
            this.butAddProduct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddProduct.Name = "butAddProduct";
            this.butAddProduct.Size = new System.Drawing.Size(88, 48);
            this.butAddProduct.Text = "Добавить";
            this.butAddProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddProduct, "Добавить материал");
            this.butAddProduct.UseVisualStyleBackColor = false;
            this.butAddProduct.Click += new System.EventHandler(this.butAdd_Click);
            this.butDelProduct.BackColor = System.Drawing.Color.AliceBlue;
            this.butDelProduct.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelProduct.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelProduct.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butDelProduct.Image = global::RepairApartment.Properties.Resources.delete;
            this.butDelProduct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelProduct.Name = "butDelProduct";
            this.butDelProduct.Size = new System.Drawing.Size(88, 48);
            this.butDelProduct.Text = "Удалить";
            this.butDelProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelProduct, "Удалить выбранный материал");
            this.butDelProduct.UseVisualStyleBackColor = false;
            this.butDelProduct.Click += new System.EventHandler(this.butDel_Click);
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.Controls.Add(this.butDelWork);
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new System.Drawing.Size(724, 50);
            this.butAddWork.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddWork.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butAddWork.Image = global::RepairApartment.Properties.Resources.add;
            this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new System.Drawing.Size(88, 48);
            this.butAddWork.Text = "Добавить";
            this.butAddWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить работу");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new System.EventHandler(this.butAdd_Click);
            this.butDelWork.BackColor = System.Drawing.Color.AliceBlue;
            this.butDelWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelWork.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butDelWork.Image = global::RepairApartment.Properties.Resources.delete;
            this.butDelWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelWork.Name = "butDelWork";
            this.butDelWork.Size = new System.Drawing.Size(88, 48);
            this.butDelWork.Text = "Удалить";
            this.butDelWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelWork, "Удалить выбранную работу");
            this.butDelWork.UseVisualStyleBackColor = false;
            this.butDelWork.Click += new System.EventHandler(this.butDel_Click);
            // 
            // grid styles
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            // 
            // dgProduct
            // 
            this.dgProduct.AllowUserToAddRows = false;
            this.dgProduct.AllowUserToDeleteRows = false;
            this.dgProduct.AllowUserToResizeColumns = false;
            this.dgProduct.AllowUserToResizeRows = false;
            this.dgProduct.AutoGenerateColumns = false;
            this.dgProduct.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sVOISTVAPRODUCTIDColumn,
            this.kOLColumn,
            this.kOLFColumn});
            this.dgProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.MultiSelect = false;
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.RowHeadersVisible = false;
            this.dgProduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProduct.TabIndex = 0;
            this.dgProduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgProduct_DataError);
            // 
            // sVOISTVAPRODUCTIDColumn
            // 
            this.sVOISTVAPRODUCTIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            this.sVOISTVAPRODUCTIDColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.sVOISTVAPRODUCTIDColumn.HeaderText = "Материал";
            this.sVOISTVAPRODUCTIDColumn.Name = "sVOISTVAPRODUCTIDColumn";
            this.sVOISTVAPRODUCTIDColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // kOLColumn
            // 
            this.kOLColumn.DataPropertyName = "KOL";
            this.kOLColumn.DecimalPlaces = 3;
            this.kOLColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.kOLColumn.HeaderText = "Количество";
            this.kOLColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.kOLColumn.MinimumWidth = 120;
            this.kOLColumn.Name = "kOLColumn";
            // 
            // kOLFColumn
            // 
            this.kOLFColumn.DataPropertyName = "KOLF";
            this.kOLFColumn.DecimalPlaces = 3;
            this.kOLFColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.kOLFColumn.HeaderText = "Фактически";
            this.kOLFColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.kOLFColumn.MinimumWidth = 120;
            this.kOLFColumn.Name = "kOLFColumn";
            // 
            // dgWork
            // 
            this.dgWork.AllowUserToAddRows = false;
            this.dgWork.AllowUserToDeleteRows = false;
            this.dgWork.AllowUserToResizeColumns = false;
            this.dgWork.AllowUserToResizeRows = false;
            this.dgWork.AutoGenerateColumns = false;
            this.dgWork.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgWork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wORKIDColumn,
            this.kOLWorkColumn,
            this.cENColumn,
            this.sUMMAColumn});
            this.dgWork.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgWork.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWork.MultiSelect = false;
            this.dgWork.Name = "dgWork";
            this.dgWork.RowHeadersVisible = false;
            this.dgWork.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWork.TabIndex = 0;
            this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
            // 
            // wORKIDColumn
            // 
            this.wORKIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wORKIDColumn.DataPropertyName = "WORK_ID";
            this.wORKIDColumn.DataSource = this.wORKBindingSource;
            this.wORKIDColumn.DisplayMember = "TITLE";
            this.wORKIDColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.wORKIDColumn.HeaderText = "Работа";
            this.wORKIDColumn.Name = "wORKIDColumn";
            this.wORKIDColumn.ValueMember = "WORK_ID";
            // 
            // kOLWorkColumn
            // 
            this.kOLWorkColumn.DataPropertyName = "KOL";
            this.kOLWorkColumn.DecimalPlaces = 3;
            this.kOLWorkColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.kOLWorkColumn.HeaderText = "Количество";
            this.kOLWorkColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.kOLWorkColumn.MinimumWidth = 120;
            this.kOLWorkColumn.Name = "kOLWorkColumn";
            // 
            // cENColumn
            // 
            this.cENColumn.DataPropertyName = "CEN";
            this.cENColumn.DecimalPlaces = 2;
            this.cENColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.cENColumn.HeaderText = "Цена";
            this.cENColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.cENColumn.MinimumWidth = 120;
            this.cENColumn.Name = "cENColumn";
            // 
            // sUMMAColumn
            // 
            this.sUMMAColumn.DataPropertyName = "SUMMA";
            this.sUMMAColumn.DecimalPlaces = 2;
            this.sUMMAColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.sUMMAColumn.HeaderText = "Сумма";
            this.sUMMAColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.sUMMAColumn.MinimumWidth = 120;
            this.sUMMAColumn.Name = "sUMMAColumn";
            // 
            // EditTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(732, 660);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EditTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактор макета";
            this.Load += new System.EventHandler(this.EditTemplate_Load);
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wIDTHNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hEIGHTNumericUpDown)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.gbWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
            this.gbProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private RepairDataSet repairDataSet;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEWORKBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDBindingSource;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource wORKBindingSource;
        private RepairDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private RepairDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private RepairDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private RepairDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
        private RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private RepairDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private RepairDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.ComboBox cbxPodrazd;
        private System.Windows.Forms.NumericUpDown wIDTHNumericUpDown;
        private System.Windows.Forms.NumericUpDown hEIGHTNumericUpDown;
        private System.Windows.Forms.TextBox nUMTextBox;
        private System.Windows.Forms.TextBox tEHKARTATextBox;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.GroupBox gbWork;
        private System.Windows.Forms.DataGridView dgWork;
        private System.Windows.Forms.DataGridViewComboBoxColumn wORKIDColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLWorkColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn sUMMAColumn;
        private System.Windows.Forms.GroupBox gbProduct;
        private System.Windows.Forms.ToolTip toolTp;
        private System.Windows.Forms.Panel pnlUpProduct;
        private System.Windows.Forms.Button butAddProduct;
        private System.Windows.Forms.Button butDelProduct;
        private System.Windows.Forms.Panel pnlUpWork;
        private System.Windows.Forms.Button butAddWork;
        private System.Windows.Forms.Button butDelWork;
        private System.Windows.Forms.DataGridView dgProduct;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLFColumn;
    }
}
