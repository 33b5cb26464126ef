using System.Drawing;
using System.Windows.Forms;
using RepairApartment.RepairDataSetTableAdapters;

namespace RepairApartment
{
    partial class WorkPrihod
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
            Label dTLabel = new Label();
            Label nUMNAKLLabel = new Label();
            Label sUMMALabel = new Label();
            Label dT_CHANGELabel = new Label();
            Label oRG_IDLabel = new Label();
            Label pOSTAVSHIK_IDLabel = new Label();
            Label kONTRACT_IDLabel = new Label();
            Label uSERS_IDLabel = new Label();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.pnlDown = new Panel();
            this.Cancel = new Button();
            this.butOk = new Button();
            this.toolTp = new ToolTip(this.components);
            this.pnlTitle = new Panel();
            this.pnlGrid = new Panel();
            this.dgPrihod = new DataGridView();
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pRIHODIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn = new DataGridViewComboBoxColumn();
            this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sUMMADataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pnlUpWork = new Panel();
            this.butDelProd = new Button();
            this.butAddProd = new Button();
            this.pnlUp = new Panel();
            this.dTDateTimePicker = new DateTimePicker();
            this.nUMNAKLTextBox = new TextBox();
            this.sUMMATextBox = new TextBox();
            this.dT_CHANGEDateTimePicker = new DateTimePicker();
            this.cbxOrg = new ComboBox();
            this.butAddOrg = new Button();
            this.cbxPost = new ComboBox();
            this.butAddPost = new Button();
            this.cbxKontract = new ComboBox();
            this.uSERS_IDComboBox = new ComboBox();
            this.repairDataSet = new RepairDataSet();
            this.pRIHODBindingSource = new BindingSource(this.components);
            this.pRIHODPRODUCTBindingSource = new BindingSource(this.components);
            this.oRGBindingSource = new BindingSource(this.components);
            this.pOSTAVSHIKBindingSource = new BindingSource(this.components);
            this.kONTRACTBindingSource = new BindingSource(this.components);
            this.uSERSBindingSource = new BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new BindingSource(this.components);
            this.pRIHODTableAdapter = new PRIHODTableAdapter();
            this.pRIHODPRODUCTTableAdapter = new PRIHODPRODUCTTableAdapter();
            this.oRGTableAdapter = new ORGTableAdapter();
            this.pOSTAVSHIKTableAdapter = new POSTAVSHIKTableAdapter();
            this.kONTRACTTableAdapter = new KONTRACTTableAdapter();
            this.uSERSTableAdapter = new USERSTableAdapter();
            this.pRODUCTTableAdapter = new PRODUCTTableAdapter();
            this.fORMULATableAdapter = new FORMULATableAdapter();
            this.eDIZMTableAdapter = new EDIZMTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new SVOISTVAPRODUCTTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrihod)).BeginInit();
            this.pnlUpWork.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            dTLabel.AutoSize = true;
            dTLabel.Location = new Point(12, 12);
            dTLabel.Text = "Дата:";
            nUMNAKLLabel.AutoSize = true;
            nUMNAKLLabel.Location = new Point(12, 42);
            nUMNAKLLabel.Text = "Номер:";
            sUMMALabel.AutoSize = true;
            sUMMALabel.Location = new Point(12, 72);
            sUMMALabel.Text = "Сумма:";
            dT_CHANGELabel.AutoSize = true;
            dT_CHANGELabel.Location = new Point(12, 102);
            dT_CHANGELabel.Text = "Изменен:";
            oRG_IDLabel.AutoSize = true;
            oRG_IDLabel.Location = new Point(300, 12);
            oRG_IDLabel.Text = "Организация:";
            pOSTAVSHIK_IDLabel.AutoSize = true;
            pOSTAVSHIK_IDLabel.Location = new Point(300, 42);
            pOSTAVSHIK_IDLabel.Text = "Поставщик:";
            kONTRACT_IDLabel.AutoSize = true;
            kONTRACT_IDLabel.Location = new Point(300, 72);
            kONTRACT_IDLabel.Text = "Контракт:";
            uSERS_IDLabel.AutoSize = true;
            uSERS_IDLabel.Location = new Point(300, 102);
            uSERS_IDLabel.Text = "Редактор:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(700, 34);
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
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlGrid);
            this.pnlTitle.Controls.Add(this.pnlUpWork);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Dock = DockStyle.Fill;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgPrihod);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.TabIndex = 2;
            // 
            // dgPrihod
            // 
            this.dgPrihod.AllowUserToAddRows = false;
            this.dgPrihod.AllowUserToDeleteRows = false;
            this.dgPrihod.AllowUserToResizeColumns = false;
            this.dgPrihod.AllowUserToResizeRows = false;
            this.dgPrihod.AutoGenerateColumns = false;
            this.dgPrihod.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgPrihod.BackgroundColor = Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgPrihod.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPrihod.Columns.AddRange(new DataGridViewColumn[] {
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn,
            this.pRIHODIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.cENDataGridViewTextBoxColumn,
            this.sUMMADataGridViewTextBoxColumn});
            this.dgPrihod.DataSource = this.pRIHODPRODUCTBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = Color.Azure;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            this.dgPrihod.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPrihod.Dock = DockStyle.Fill;
            this.dgPrihod.MultiSelect = false;
            this.dgPrihod.Name = "dgPrihod";
            this.dgPrihod.RowHeadersVisible = false;
            this.dgPrihod.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgPrihod.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPrihod.TabIndex = 0;
            this.dgPrihod.CellEndEdit += new DataGridViewCellEventHandler(this.dgPrihod_CellEndEdit);
            this.dgPrihod.DataError += new DataGridViewDataErrorEventHandler(this.dgPrihod_DataError);
            // 
            // pRIHODPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "PRIHODPRODUCT_ID";
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.Name = "pRIHODPRODUCTIDDataGridViewTextBoxColumn";
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // pRIHODIDDataGridViewTextBoxColumn
            // 
            this.pRIHODIDDataGridViewTextBoxColumn.DataPropertyName = "PRIHOD_ID";
            this.pRIHODIDDataGridViewTextBoxColumn.Name = "pRIHODIDDataGridViewTextBoxColumn";
            this.pRIHODIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // sVOISTVAPRODUCTIDDataGridViewComboBoxColumn
            // 
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.HeaderText = "Наименование материала";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // kOLDataGridViewTextBoxColumn
            // 
            this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Format = "N3";
            this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewTextBoxColumn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.kOLDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
            // 
            // cENDataGridViewTextBoxColumn
            // 
            this.cENDataGridViewTextBoxColumn.DataPropertyName = "CEN";
            this.cENDataGridViewTextBoxColumn.DecimalPlaces = 2;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Format = "N2";
            this.cENDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.cENDataGridViewTextBoxColumn.HeaderText = "Цена";
            this.cENDataGridViewTextBoxColumn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.cENDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.cENDataGridViewTextBoxColumn.Name = "cENDataGridViewTextBoxColumn";
            // 
            // sUMMADataGridViewTextBoxColumn
            // 
            this.sUMMADataGridViewTextBoxColumn.DataPropertyName = "SUMMA";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = Color.AliceBlue;
            dataGridViewCellStyle6.Format = "N2";
            this.sUMMADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.sUMMADataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn.MinimumWidth = 120;
            this.sUMMADataGridViewTextBoxColumn.Name = "sUMMADataGridViewTextBoxColumn";
            this.sUMMADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.Controls.Add(this.butDelProd);
            this.pnlUpWork.Controls.Add(this.butAddProd);
            this.pnlUpWork.Dock = DockStyle.Top;
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new Size(698, 50);
            this.pnlUpWork.TabIndex = 1;
            // 
            // butDelProd
            // 
            this.butDelProd.BackColor = Color.AliceBlue;
            this.butDelProd.Dock = DockStyle.Left;
            this.butDelProd.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butDelProd.Image = Properties.Resources.delete;
            this.butDelProd.ImageAlign = ContentAlignment.TopCenter;
            this.butDelProd.Name = "butDelProd";
            this.butDelProd.Size = new Size(88, 48);
            this.butDelProd.TabIndex = 1;
            this.butDelProd.Text = "Удалить (Del)";
            this.butDelProd.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelProd, "Удалить материал");
            this.butDelProd.UseVisualStyleBackColor = false;
            this.butDelProd.Click += new System.EventHandler(this.butDelProd_Click);
            // 
            // butAddProd
            // 
            this.butAddProd.BackColor = Color.AliceBlue;
            this.butAddProd.Dock = DockStyle.Left;
            this.butAddProd.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butAddProd.Image = Properties.Resources.add;
            this.butAddProd.ImageAlign = ContentAlignment.TopCenter;
            this.butAddProd.Name = "butAddProd";
            this.butAddProd.Size = new Size(88, 48);
            this.butAddProd.TabIndex = 0;
            this.butAddProd.Text = "Добавить (F3)";
            this.butAddProd.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddProd, "Добавить материал");
            this.butAddProd.UseVisualStyleBackColor = false;
            this.butAddProd.Click += new System.EventHandler(this.butAddProd_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(dTLabel);
            this.pnlUp.Controls.Add(this.dTDateTimePicker);
            this.pnlUp.Controls.Add(nUMNAKLLabel);
            this.pnlUp.Controls.Add(this.nUMNAKLTextBox);
            this.pnlUp.Controls.Add(sUMMALabel);
            this.pnlUp.Controls.Add(this.sUMMATextBox);
            this.pnlUp.Controls.Add(dT_CHANGELabel);
            this.pnlUp.Controls.Add(this.dT_CHANGEDateTimePicker);
            this.pnlUp.Controls.Add(oRG_IDLabel);
            this.pnlUp.Controls.Add(this.cbxOrg);
            this.pnlUp.Controls.Add(this.butAddOrg);
            this.pnlUp.Controls.Add(pOSTAVSHIK_IDLabel);
            this.pnlUp.Controls.Add(this.cbxPost);
            this.pnlUp.Controls.Add(this.butAddPost);
            this.pnlUp.Controls.Add(kONTRACT_IDLabel);
            this.pnlUp.Controls.Add(this.cbxKontract);
            this.pnlUp.Controls.Add(uSERS_IDLabel);
            this.pnlUp.Controls.Add(this.uSERS_IDComboBox);
            this.pnlUp.Dock = DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(698, 130);
            this.pnlUp.TabIndex = 0;
            // 
            // dTDateTimePicker
            // 
            this.dTDateTimePicker.DataBindings.Add(new Binding("Value", this.pRIHODBindingSource, "DT", true));
            this.dTDateTimePicker.Location = new Point(110, 8);
            this.dTDateTimePicker.Name = "dTDateTimePicker";
            this.dTDateTimePicker.Size = new Size(160, 22);
            this.dTDateTimePicker.TabIndex = 0;
            // 
            // nUMNAKLTextBox
            // 
            this.nUMNAKLTextBox.DataBindings.Add(new Binding("Text", this.pRIHODBindingSource, "NUMNAKL", true));
            this.nUMNAKLTextBox.Location = new Point(110, 38);
            this.nUMNAKLTextBox.MaxLength = 50;
            this.nUMNAKLTextBox.Name = "nUMNAKLTextBox";
            this.nUMNAKLTextBox.Size = new Size(160, 22);
            this.nUMNAKLTextBox.TabIndex = 1;
            this.nUMNAKLTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // sUMMATextBox
            // 
            this.sUMMATextBox.DataBindings.Add(new Binding("Text", this.pRIHODBindingSource, "SUMMA", true, DataSourceUpdateMode.Never, null, "N2"));
            this.sUMMATextBox.Location = new Point(110, 68);
            this.sUMMATextBox.Name = "sUMMATextBox";
            this.sUMMATextBox.ReadOnly = true;
            this.sUMMATextBox.Size = new Size(160, 22);
            this.sUMMATextBox.TabIndex = 2;
            this.sUMMATextBox.TabStop = false;
            this.sUMMATextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // dT_CHANGEDateTimePicker
            // 
            this.dT_CHANGEDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_CHANGEDateTimePicker.DataBindings.Add(new Binding("Value", this.pRIHODBindingSource, "DT_CHANGE", true));
            this.dT_CHANGEDateTimePicker.Enabled = false;
            this.dT_CHANGEDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.dT_CHANGEDateTimePicker.Location = new Point(110, 98);
            this.dT_CHANGEDateTimePicker.Name = "dT_CHANGEDateTimePicker";
            this.dT_CHANGEDateTimePicker.Size = new Size(160, 22);
            this.dT_CHANGEDateTimePicker.TabIndex = 3;
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataBindings.Add(new Binding("SelectedValue", this.pRIHODBindingSource, "ORG_ID", true));
            this.cbxOrg.DataSource = this.oRGBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrg.Location = new Point(400, 8);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new Size(250, 22);
            this.cbxOrg.TabIndex = 4;
            this.cbxOrg.ValueMember = "ORG_ID";
            // 
            // butAddOrg
            // 
            this.butAddOrg.BackColor = Color.AliceBlue;
            this.butAddOrg.Image = Properties.Resources.add_spr;
            this.butAddOrg.Location = new Point(656, 6);
            this.butAddOrg.Name = "butAddOrg";
            this.butAddOrg.Size = new Size(26, 26);
            this.butAddOrg.TabStop = false;
            this.toolTp.SetToolTip(this.butAddOrg, "Добавить новую запись справочника");
            this.butAddOrg.UseVisualStyleBackColor = false;
            this.butAddOrg.Click += new System.EventHandler(this.butAddOrg_Click);
            // 
            // cbxPost
            // 
            this.cbxPost.DataBindings.Add(new Binding("SelectedValue", this.pRIHODBindingSource, "POSTAVSHIK_ID", true));
            this.cbxPost.DataSource = this.pOSTAVSHIKBindingSource;
            this.cbxPost.DisplayMember = "TITLE";
            this.cbxPost.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPost.Location = new Point(400, 38);
            this.cbxPost.Name = "cbxPost";
            this.cbxPost.Size = new Size(250, 22);
            this.cbxPost.TabIndex = 5;
            this.cbxPost.ValueMember = "POSTAVSHIK_ID";
            // 
            // butAddPost
            // 
            this.butAddPost.BackColor = Color.AliceBlue;
            this.butAddPost.Image = Properties.Resources.add_spr;
            this.butAddPost.Location = new Point(656, 36);
            this.butAddPost.Name = "butAddPost";
            this.butAddPost.Size = new Size(26, 26);
            this.butAddPost.TabStop = false;
            this.toolTp.SetToolTip(this.butAddPost, "Добавить новую запись справочника");
            this.butAddPost.UseVisualStyleBackColor = false;
            this.butAddPost.Click += new System.EventHandler(this.butAddPost_Click);
            // 
            // cbxKontract
            // 
            this.cbxKontract.DataBindings.Add(new Binding("SelectedValue", this.pRIHODBindingSource, "KONTRACT_ID", true));
            this.cbxKontract.DataSource = this.kONTRACTBindingSource;
            this.cbxKontract.DisplayMember = "NUMKONTR";
            this.cbxKontract.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxKontract.Location = new Point(400, 68);
            this.cbxKontract.Name = "cbxKontract";
            this.cbxKontract.Size = new Size(250, 22);
            this.cbxKontract.TabIndex = 6;
            this.cbxKontract.ValueMember = "KONTRACT_ID";
            // 
            // uSERS_IDComboBox
            // 
            this.uSERS_IDComboBox.DataBindings.Add(new Binding("SelectedValue", this.pRIHODBindingSource, "USER_ID", true));
            this.uSERS_IDComboBox.DataSource = this.uSERSBindingSource;
            this.uSERS_IDComboBox.DisplayMember = "TITLE";
            this.uSERS_IDComboBox.DropDownStyle = ComboBoxStyle.Simple;
            this.uSERS_IDComboBox.Enabled = false;
            this.uSERS_IDComboBox.Location = new Point(400, 98);
            this.uSERS_IDComboBox.Name = "uSERS_IDComboBox";
            this.uSERS_IDComboBox.Size = new Size(250, 22);
            this.uSERS_IDComboBox.TabIndex = 7;
            this.uSERS_IDComboBox.ValueMember = "USER_ID";
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources
            // 
            this.pRIHODBindingSource.DataMember = "PRIHOD";
            this.pRIHODBindingSource.DataSource = this.repairDataSet;
            this.pRIHODPRODUCTBindingSource.DataMember = "FK_PRIHODPRODUCT_PRIHOD";
            this.pRIHODPRODUCTBindingSource.DataSource = this.pRIHODBindingSource;
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.repairDataSet;
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.repairDataSet;
            this.kONTRACTBindingSource.DataMember = "KONTRACT";
            this.kONTRACTBindingSource.DataSource = this.repairDataSet;
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.repairDataSet;
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.repairDataSet;
            // 
            // table adapters
            // 
            this.oRGTableAdapter.ClearBeforeFill = false;
            this.pOSTAVSHIKTableAdapter.ClearBeforeFill = false;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.PRIHODTableAdapter = this.pRIHODTableAdapter;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = this.pRIHODPRODUCTTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // WorkPrihod
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(700, 560);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "WorkPrihod";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Приход материалов";
            this.Load += new System.EventHandler(this.WorkPrihod_Load);
            this.KeyDown += new KeyEventHandler(this.WorkPrihod_KeyDown);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPrihod)).EndInit();
            this.pnlUpWork.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private ToolTip toolTp;
        private Panel pnlTitle;
        private Panel pnlGrid;
        private DataGridView dgPrihod;
        private DataGridViewTextBoxColumn pRIHODPRODUCTIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pRIHODIDDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sUMMADataGridViewTextBoxColumn;
        private Panel pnlUpWork;
        private Button butDelProd;
        private Button butAddProd;
        private Panel pnlUp;
        private DateTimePicker dTDateTimePicker;
        private TextBox nUMNAKLTextBox;
        private TextBox sUMMATextBox;
        private DateTimePicker dT_CHANGEDateTimePicker;
        private ComboBox cbxOrg;
        private Button butAddOrg;
        private ComboBox cbxPost;
        private Button butAddPost;
        private ComboBox cbxKontract;
        private ComboBox uSERS_IDComboBox;
        private RepairDataSet repairDataSet;
        private BindingSource pRIHODBindingSource;
        private BindingSource pRIHODPRODUCTBindingSource;
        private BindingSource oRGBindingSource;
        private BindingSource pOSTAVSHIKBindingSource;
        private BindingSource kONTRACTBindingSource;
        private BindingSource uSERSBindingSource;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private PRIHODTableAdapter pRIHODTableAdapter;
        private PRIHODPRODUCTTableAdapter pRIHODPRODUCTTableAdapter;
        private ORGTableAdapter oRGTableAdapter;
        private POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private KONTRACTTableAdapter kONTRACTTableAdapter;
        private USERSTableAdapter uSERSTableAdapter;
        private PRODUCTTableAdapter pRODUCTTableAdapter;
        private FORMULATableAdapter fORMULATableAdapter;
        private EDIZMTableAdapter eDIZMTableAdapter;
        private SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private TableAdapterManager tableAdapterManager;
    }
}
