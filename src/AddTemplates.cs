/*
 * A dialog that copies chosen work templates into an order, either as RASHOD lines with their
 * materials and works or as TEMPLATEPER lines. The caller passes an already loaded RepairDataSet,
 * the order key, an optional PODRAZD_ID and which kind of order it is. Load positions that order's
 * parent row, so the chained line sources add rows under it. The user picks a service type, ticks
 * templates in dgTemplate and edits their sizes in dgSize, which is bound to the current
 * template's TEMPLATESIZES rows. On OK, each size row of each ticked template becomes one numbered
 * line, and then the ticks and size edits are rejected so the dataset keeps only the added lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RepairApartment
{
    public class AddTemplates : Form
    {
        private IContainer components;

        #region InitializeComponent
        Panel pnlDown;
        Button Cancel;
        Button butOk;
        Panel pnlUp;
        Panel pnlDetail;
        Panel pnlMaster;
        Button butAddType;
        Label lbType;
        public ComboBox cbxType;
        public DataGridView dgTemplate;
        private RepairDataSet repairDataSet;
        private RepairApartment.RepairDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private RepairApartment.RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private BindingSource tYPEBindingSource;
        private Label lbSEARCH;
        private TextBox SEARCHTextBox;
        private BindingSource tEMPLATEBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private BindingSource tEMPLATEPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private BindingSource pRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource eDIZMBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private BindingSource oRDERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        private BindingSource rASHODBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        private BindingSource rASHODPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private BindingSource oRDERPERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private BindingSource tEMPLATEPERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        GroupBox gbProducts;
        public DataGridView dgProduct;
        GroupBox gbMaterial;
        public DataGridView dgSize;
        private BindingSource tEMPLATESIZESBindingSource;
        private DataGridViewTextBoxColumn tEMPLATESIZEIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn wIDTHDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn hEIGHTDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cOUNTDataGridViewTextBoxColumn;
        private RepairApartment.RepairDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private BindingSource wORKBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private BindingSource rASHODWORKBindingSource;
        private BindingSource tEMPLATEWORKBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn TEMPLATEIDDataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn KOL;
        private DataGridViewTextBoxColumn KOLF;
        private DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pODRAZDIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tEHKARTADataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn vIBORDataGridViewCheckBoxColumn;
        /// <summary>
        /// Key of the order to add to: matched against ORDER_ID when isorder is true and against
        /// ORDERPER_ID otherwise.
        /// </summary>
        private object order;
        /// <summary>
        /// PODRAZD_ID the template list is limited to; when null the list is not filtered and the
        /// search box has no effect.
        /// </summary>
        private object podrazd;
        /// <summary>
        /// Chooses the target: true adds RASHOD lines with materials and works under ORDER, false
        /// adds only TEMPLATEPER lines under ORDERPER.
        /// </summary>
        private bool isorder;
        /// <summary>
        /// After OK, a detached copy of the TEMPLATE rows modified in this dialog, or null if none
        /// were; it stays readable after the rows themselves are rejected.
        /// </summary>
        public RepairDataSet.TEMPLATEDataTable table;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes the caller's dataset instead of creating one, so every binding source works on
        /// rows already loaded there and the added lines land in the caller's data. The only Fill
        /// in this form is of TYPE, after a new type is added.
        /// </summary>
        void InitializeComponent(RepairDataSet repairDataSet)
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTemplates));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.SEARCHTextBox = new System.Windows.Forms.TextBox();
            this.lbSEARCH = new System.Windows.Forms.Label();
            this.butAddType = new System.Windows.Forms.Button();
            this.lbType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repairDataSet = repairDataSet;
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.gbProducts = new System.Windows.Forms.GroupBox();
            this.dgProduct = new System.Windows.Forms.DataGridView();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbMaterial = new System.Windows.Forms.GroupBox();
            this.dgSize = new System.Windows.Forms.DataGridView();
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cOUNTDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.tEMPLATESIZESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMaster = new System.Windows.Forms.Panel();
            this.dgTemplate = new System.Windows.Forms.DataGridView();
            this.tEMPLATEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pODRAZDIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEHKARTADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vIBORDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableAdapterManager = new RepairApartment.RepairDataSetTableAdapters.TableAdapterManager();
            this.sVOISTVAPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.tYPETableAdapter = new RepairApartment.RepairDataSetTableAdapters.TYPETableAdapter();
            this.tEMPLATETableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMTableAdapter = new RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter();
            this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERTableAdapter = new RepairApartment.RepairDataSetTableAdapters.ORDERTableAdapter();
            this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODTableAdapter = new RepairApartment.RepairDataSetTableAdapters.RASHODTableAdapter();
            this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.RASHODPRODUCTTableAdapter();
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERTableAdapter = new RepairApartment.RepairDataSetTableAdapters.ORDERPERTableAdapter();
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPERTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.wORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.WORKTableAdapter();
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODWORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.RASHODWORKTableAdapter();
            this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEMPLATEIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.KOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.gbProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            this.gbMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESIZESBindingSource)).BeginInit();
            this.pnlMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 468);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(731, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::RepairApartment.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(589, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Добавить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.SEARCHTextBox);
            this.pnlUp.Controls.Add(this.lbSEARCH);
            this.pnlUp.Controls.Add(this.butAddType);
            this.pnlUp.Controls.Add(this.lbType);
            this.pnlUp.Controls.Add(this.cbxType);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(731, 51);
            this.pnlUp.TabIndex = 0;
            // 
            // SEARCHTextBox
            // 
            this.SEARCHTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SEARCHTextBox.Location = new System.Drawing.Point(468, 12);
            this.SEARCHTextBox.MaxLength = 50;
            this.SEARCHTextBox.Name = "SEARCHTextBox";
            this.SEARCHTextBox.Size = new System.Drawing.Size(250, 24);
            this.SEARCHTextBox.TabIndex = 2;
            this.SEARCHTextBox.TextChanged += new System.EventHandler(this.SEARCHTextBox_TextChanged);
            // 
            // lbSEARCH
            // 
            this.lbSEARCH.AutoSize = true;
            this.lbSEARCH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSEARCH.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbSEARCH.Location = new System.Drawing.Point(409, 16);
            this.lbSEARCH.Name = "lbSEARCH";
            this.lbSEARCH.Size = new System.Drawing.Size(53, 16);
            this.lbSEARCH.TabIndex = 4;
            this.lbSEARCH.Text = "Поиск:";
            // 
            // butAddType
            // 
            this.butAddType.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddType.Image = global::RepairApartment.Properties.Resources.add_spr;
            this.butAddType.Location = new System.Drawing.Point(365, 11);
            this.butAddType.Name = "butAddType";
            this.butAddType.Size = new System.Drawing.Size(26, 26);
            this.butAddType.TabIndex = 1;
            this.butAddType.TabStop = false;
            this.butAddType.UseVisualStyleBackColor = false;
            this.butAddType.Click += new System.EventHandler(this.butAddType_Click);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbType.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbType.Location = new System.Drawing.Point(24, 16);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(79, 16);
            this.lbType.TabIndex = 3;
            this.lbType.Text = "Вид услуг:";
            // 
            // cbxType
            // 
            this.cbxType.DataSource = this.tYPEBindingSource;
            this.cbxType.DisplayMember = "TITLE";
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(109, 11);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(250, 27);
            this.cbxType.TabIndex = 0;
            this.cbxType.ValueMember = "TYPE_ID";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // tYPEBindingSource
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.repairDataSet;
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlDetail
            // 
            this.pnlDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetail.Controls.Add(this.gbProducts);
            this.pnlDetail.Controls.Add(this.gbMaterial);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(0, 219);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(731, 249);
            this.pnlDetail.TabIndex = 2;
            // 
            // gbProducts
            // 
            this.gbProducts.Controls.Add(this.dgProduct);
            this.gbProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProducts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbProducts.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbProducts.Location = new System.Drawing.Point(0, 111);
            this.gbProducts.Name = "gbProducts";
            this.gbProducts.Size = new System.Drawing.Size(729, 136);
            this.gbProducts.TabIndex = 1;
            this.gbProducts.TabStop = false;
            this.gbProducts.Text = "Список материалов";
            // 
            // dgProduct
            // 
            this.dgProduct.AllowUserToAddRows = false;
            this.dgProduct.AllowUserToDeleteRows = false;
            this.dgProduct.AllowUserToResizeColumns = false;
            this.dgProduct.AllowUserToResizeRows = false;
            this.dgProduct.AutoGenerateColumns = false;
            this.dgProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgProduct.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.TEMPLATEIDDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn2,
            this.KOL,
            this.KOLF});
            this.dgProduct.DataSource = this.tEMPLATEPRODUCTBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.Enabled = false;
            this.dgProduct.Location = new System.Drawing.Point(3, 18);
            this.dgProduct.MultiSelect = false;
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.ReadOnly = true;
            this.dgProduct.RowHeadersVisible = false;
            this.dgProduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProduct.Size = new System.Drawing.Size(723, 115);
            this.dgProduct.TabIndex = 5;
            this.dgProduct.TabStop = false;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.repairDataSet;
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.repairDataSet;
            // 
            // gbMaterial
            // 
            this.gbMaterial.Controls.Add(this.dgSize);
            this.gbMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMaterial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbMaterial.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbMaterial.Location = new System.Drawing.Point(0, 0);
            this.gbMaterial.Name = "gbMaterial";
            this.gbMaterial.Size = new System.Drawing.Size(729, 111);
            this.gbMaterial.TabIndex = 0;
            this.gbMaterial.TabStop = false;
            this.gbMaterial.Text = "Размеры и количество работ к макету";
            // 
            // dgSize
            // 
            this.dgSize.AllowUserToResizeColumns = false;
            this.dgSize.AllowUserToResizeRows = false;
            this.dgSize.AutoGenerateColumns = false;
            this.dgSize.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSize.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn,
            this.tEMPLATEIDDataGridViewTextBoxColumn1,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn});
            this.dgSize.DataSource = this.tEMPLATESIZESBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSize.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSize.Location = new System.Drawing.Point(3, 18);
            this.dgSize.MultiSelect = false;
            this.dgSize.Name = "dgSize";
            this.dgSize.RowHeadersVisible = false;
            this.dgSize.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgSize.Size = new System.Drawing.Size(723, 90);
            this.dgSize.TabIndex = 6;
            this.dgSize.TabStop = false;
            this.dgSize.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSize_CellEnter);
            this.dgSize.Leave += new System.EventHandler(this.dgSize_Leave);
            // 
            // tEMPLATESIZEIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATESIZE_ID";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATESIZE_ID";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.Name = "tEMPLATESIZEIDDataGridViewTextBoxColumn";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn1
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn1.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Name = "tEMPLATEIDDataGridViewTextBoxColumn1";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.wIDTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.wIDTHDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.wIDTHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.hEIGHTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.hEIGHTDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hEIGHTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cOUNTDataGridViewTextBoxColumn
            // 
            this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.cOUNTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.cOUNTDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
            this.cOUNTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOUNTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tEMPLATESIZESBindingSource
            // 
            this.tEMPLATESIZESBindingSource.AllowNew = true;
            this.tEMPLATESIZESBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATESIZESBindingSource.DataMember = "FK_TEMPLATE_TEMPLATESIZES";
            // 
            // pnlMaster
            // 
            this.pnlMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMaster.Controls.Add(this.dgTemplate);
            this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaster.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnlMaster.Location = new System.Drawing.Point(0, 51);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(731, 168);
            this.pnlMaster.TabIndex = 1;
            // 
            // dgTemplate
            // 
            this.dgTemplate.AllowUserToAddRows = false;
            this.dgTemplate.AllowUserToDeleteRows = false;
            this.dgTemplate.AllowUserToResizeColumns = false;
            this.dgTemplate.AllowUserToResizeRows = false;
            this.dgTemplate.AutoGenerateColumns = false;
            this.dgTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTemplate.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTemplate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEIDDataGridViewTextBoxColumn,
            this.pODRAZDIDDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn1,
            this.hEIGHTDataGridViewTextBoxColumn1,
            this.nUMDataGridViewTextBoxColumn,
            this.tEHKARTADataGridViewTextBoxColumn,
            this.vIBORDataGridViewCheckBoxColumn});
            this.dgTemplate.DataSource = this.tEMPLATEBindingSource;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTemplate.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplate.Enabled = false;
            this.dgTemplate.Location = new System.Drawing.Point(0, 0);
            this.dgTemplate.MultiSelect = false;
            this.dgTemplate.Name = "dgTemplate";
            this.dgTemplate.RowHeadersVisible = false;
            this.dgTemplate.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemplate.Size = new System.Drawing.Size(729, 166);
            this.dgTemplate.TabIndex = 2;
            this.dgTemplate.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgTemplate_CellBeginEdit);
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Name = "tEMPLATEIDDataGridViewTextBoxColumn";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Visible = false;
            this.tEMPLATEIDDataGridViewTextBoxColumn.Width = 117;
            // 
            // pODRAZDIDDataGridViewTextBoxColumn
            // 
            this.pODRAZDIDDataGridViewTextBoxColumn.DataPropertyName = "PODRAZD_ID";
            this.pODRAZDIDDataGridViewTextBoxColumn.HeaderText = "PODRAZD_ID";
            this.pODRAZDIDDataGridViewTextBoxColumn.Name = "pODRAZDIDDataGridViewTextBoxColumn";
            this.pODRAZDIDDataGridViewTextBoxColumn.Visible = false;
            this.pODRAZDIDDataGridViewTextBoxColumn.Width = 114;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wIDTHDataGridViewTextBoxColumn1
            // 
            this.wIDTHDataGridViewTextBoxColumn1.DataPropertyName = "WIDTH";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.wIDTHDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.wIDTHDataGridViewTextBoxColumn1.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn1.Name = "wIDTHDataGridViewTextBoxColumn1";
            this.wIDTHDataGridViewTextBoxColumn1.ReadOnly = true;
            this.wIDTHDataGridViewTextBoxColumn1.Width = 72;
            // 
            // hEIGHTDataGridViewTextBoxColumn1
            // 
            this.hEIGHTDataGridViewTextBoxColumn1.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.hEIGHTDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.hEIGHTDataGridViewTextBoxColumn1.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn1.Name = "hEIGHTDataGridViewTextBoxColumn1";
            this.hEIGHTDataGridViewTextBoxColumn1.ReadOnly = true;
            this.hEIGHTDataGridViewTextBoxColumn1.Width = 82;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "NUM";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.Visible = false;
            this.nUMDataGridViewTextBoxColumn.Width = 59;
            // 
            // tEHKARTADataGridViewTextBoxColumn
            // 
            this.tEHKARTADataGridViewTextBoxColumn.DataPropertyName = "TEHKARTA";
            this.tEHKARTADataGridViewTextBoxColumn.HeaderText = "TEHKARTA";
            this.tEHKARTADataGridViewTextBoxColumn.Name = "tEHKARTADataGridViewTextBoxColumn";
            this.tEHKARTADataGridViewTextBoxColumn.Visible = false;
            this.tEHKARTADataGridViewTextBoxColumn.Width = 97;
            // 
            // vIBORDataGridViewCheckBoxColumn
            // 
            this.vIBORDataGridViewCheckBoxColumn.DataPropertyName = "VIBOR";
            this.vIBORDataGridViewCheckBoxColumn.HeaderText = "Выбор";
            this.vIBORDataGridViewCheckBoxColumn.Name = "vIBORDataGridViewCheckBoxColumn";
            this.vIBORDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vIBORDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.vIBORDataGridViewCheckBoxColumn.Width = 74;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENT_FLTTableAdapter = null;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.FORMULATableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
            this.tableAdapterManager.INVENTORYTableAdapter = null;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = null;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = null;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.RASHODWORKTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
            this.tableAdapterManager.UpdateOrder = RepairApartment.RepairDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tYPETableAdapter
            // 
            this.tYPETableAdapter.ClearBeforeFill = false;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.repairDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.repairDataSet;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERBindingSource
            // 
            this.oRDERBindingSource.DataMember = "ORDER";
            this.oRDERBindingSource.DataSource = this.repairDataSet;
            // 
            // oRDERTableAdapter
            // 
            this.oRDERTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODBindingSource
            // 
            this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
            this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
            // 
            // rASHODTableAdapter
            // 
            this.rASHODTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODPRODUCTBindingSource
            // 
            this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            // 
            // rASHODPRODUCTTableAdapter
            // 
            this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERPERBindingSource
            // 
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.repairDataSet;
            // 
            // oRDERPERTableAdapter
            // 
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // tEMPLATEPERTableAdapter
            // 
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            // 
            // wORKTableAdapter
            // 
            this.wORKTableAdapter.ClearBeforeFill = true;
            // 
            // wORKBindingSource
            // 
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.repairDataSet;
            // 
            // rASHODWORKTableAdapter
            // 
            this.rASHODWORKTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODWORKBindingSource
            // 
            this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            // 
            // tEMPLATEWORKBindingSource
            // 
            this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            // 
            // tEMPLATEWORKTableAdapter
            // 
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TEMPLATEPRODUCT_ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "TEMPLATEPRODUCT_ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 175;
            // 
            // TEMPLATEIDDataGridViewTextBoxColumn2
            // 
            this.TEMPLATEIDDataGridViewTextBoxColumn2.DataPropertyName = "TEMPLATE_ID";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.HeaderText = "TEMPLATE_ID";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Name = "TEMPLATEIDDataGridViewTextBoxColumn2";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.ReadOnly = true;
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Visible = false;
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Width = 117;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.dataGridViewTextBoxColumn2.DataSource = this.sVOISTVAPRODUCTBindingSource;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn2.DisplayMember = "TITLE";
            this.dataGridViewTextBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn2.HeaderText = "Материал";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // KOL
            // 
            this.KOL.DataPropertyName = "KOL";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.KOL.DefaultCellStyle = dataGridViewCellStyle13;
            this.KOL.HeaderText = "Количество";
            this.KOL.MinimumWidth = 120;
            this.KOL.Name = "KOL";
            this.KOL.ReadOnly = true;
            this.KOL.Width = 120;
            // 
            // KOLF
            // 
            this.KOLF.DataPropertyName = "KOLF";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.KOLF.DefaultCellStyle = dataGridViewCellStyle14;
            this.KOLF.HeaderText = "Фактически";
            this.KOLF.MinimumWidth = 120;
            this.KOLF.Name = "KOLF";
            this.KOLF.ReadOnly = true;
            this.KOLF.Width = 120;
            // 
            // AddTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(731, 502);
            this.Controls.Add(this.pnlMaster);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор работ для заказа";
            this.Load += new System.EventHandler(this.AddTemplates_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.gbProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            this.gbMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESIZESBindingSource)).EndInit();
            this.pnlMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Helper used by the form for combo cells, quantity formulas, LIKE escaping and error
        /// reports.
        /// </summary>
        private Template temp = new Template();
        public AddTemplates(RepairDataSet repairDataSet ,object order, object podrazd, bool isorder)
        {
            // Must run first: the grid and binding sources used below are created here.
            InitializeComponent(repairDataSet);
            // Mono: combo-box cells show the title, not the key.
            temp.ComboCells(dgProduct);
            // Mono hands the sizes and materials grids the next template's rows while their position
            // still points into the last template's: a position past them is set back first.
            foreach (BindingSource rows in new[] { tEMPLATESIZESBindingSource, tEMPLATEPRODUCTBindingSource })
                rows.CurrencyManager.MetaDataChanged += delegate
                {
                    if (rows.Position >= rows.Count)
                        rows.ResetBindings(false);
                };
            this.order = order;
            this.podrazd = podrazd;
            this.isorder = isorder;
        }

        /// <summary>
        /// Positioning the parent order row makes rASHODBindingSource or tEMPLATEPERBindingSource,
        /// which reach it through relations, show and add lines of that order only.
        /// </summary>
        private void AddTemplates_Load(object sender, EventArgs e)
        {
            if (isorder)
            {
                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
            }
            else
            {
                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", order);
            }
            // No type is selected at the start, so the template and materials grids stay disabled,
            // as the designer left them, until the user picks one.
            cbxType.SelectedIndex = -1;

            if (podrazd != null)
            {
                // Only templates of this PODRAZD_ID are listed; the search handler rebuilds this
                // same clause on each keystroke.
                tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + podrazd;
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this handler whether lines
        /// were added or an error was caught.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows whose VIBOR was edited show up as modified. GetChanges returns null
                // when nothing was ticked, and then nothing is added. The result is a detached
                // copy, so each row is looked up again below to reach its live child rows.
                // Mono's grid leaves the last tick in an open row edit when it loses focus.
                tEMPLATEBindingSource.EndEdit();
                table = (RepairDataSet.TEMPLATEDataTable)repairDataSet.TEMPLATE.GetChanges(DataRowState.Modified);
                
                if (table != null)
                {
                    // When a PODRAZD_ID is set, clearing the search fires its handler and widens
                    // the filter to all titled templates of it, so Find below can reach ticked
                    // templates the search text had hidden.
                    SEARCHTextBox.Text = "";
                    int nomer = GetNextNomer(cbxType.SelectedValue);
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // A template ticked and then unticked is modified too, with false.
                        if (!Convert.IsDBNull(table.Rows[i]["VIBOR"]) && Convert.ToBoolean(table.Rows[i]["VIBOR"]))
                        {
                            if (isorder)
                            {
                                // Making the template current moves the chained sizes, materials
                                // and works sources onto its child rows.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", table.Rows[i]["TEMPLATE_ID"]);
                                // Supplies the template's own WIDTH and HEIGHT, which the quantity
                                // formula gets alongside the size row's.
                                DataRowView drvTemplate = (DataRowView)tEMPLATEBindingSource.Current;

                                //ЗАЧИТЫВАЮ РАЗМЕРЫ
                                for (int s = 0; s < tEMPLATESIZESBindingSource.Count; s++)
                                {
                                    // Each size row becomes one RASHOD line; a ticked template
                                    // with no size rows would add nothing, which is why ticking it
                                    // creates one.
                                    tEMPLATESIZESBindingSource.Position = s;
                                    DataRowView dr = (DataRowView)tEMPLATESIZESBindingSource.Current;

                                    //ДОБАВЛЯЕМ РАСХОД
                                    DataRowView drv = (DataRowView)rASHODBindingSource.AddNew();
                                    // TYPE_ID comes from the combo box, not from the template, so
                                    // every line of this click gets the type selected now.
                                    drv["TYPE_ID"] = cbxType.SelectedValue;
                                    drv["TEMPLATE_ID"] = table.Rows[i]["TEMPLATE_ID"];
                                    drv["WIDTH"] = dr["WIDTH"];
                                    drv["HEIGHT"] = dr["HEIGHT"];
                                    drv["COUNT"] = dr["COUNT"];
                                    drv["NUM"] = table.Rows[i]["NUM"];
                                    drv["NOMER"] = nomer;
                                    // Committing the new line leaves it current, and the material
                                    // and work sources are chained to the current line.
                                    // Mono's AddNew does not make the new row current, so each new row commits itself.
                                    drv.EndEdit();



                                    //ДОБАВЛЯЕМ МАТЕРИАЛЫ
                                    if (tEMPLATEPRODUCTBindingSource.Current != null)
                                    {
                                        // Current is null when the template has no material rows;
                                        // each material row adds one RASHODPRODUCT line under the
                                        // new RASHOD line.
                                        for (int j = 0; j < tEMPLATEPRODUCTBindingSource.Count; j++)
                                        {
                                            tEMPLATEPRODUCTBindingSource.Position = j;
                                            DataRowView drvTemplateProduct = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;

                                            // The material's property row gives EDIZM_ID, and that
                                            // unit row gives the FORMULA_ID passed to
                                            // GetKolByFormula.
                                            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drvTemplateProduct["SVOISTVAPRODUCT_ID"]);
                                            DataRowView drvSvtProd = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;

                                            eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", drvSvtProd["EDIZM_ID"]);
                                            DataRowView drvEdizm = (DataRowView)eDIZMBindingSource.Current;

                                            DataRowView drvRashodProduct = (DataRowView)rASHODPRODUCTBindingSource.AddNew();
                                            // The RASHOD_ID the new line got when it was added
                                            // links this material to it.
                                            drvRashodProduct["RASHOD_ID"] = drv["RASHOD_ID"];
                                            drvRashodProduct["SVOISTVAPRODUCT_ID"] = drvTemplateProduct["SVOISTVAPRODUCT_ID"];
                                            // KOL and KOLF go through the same formula with the
                                            // template's and the size row's width and height; only
                                            // the base quantity differs.
                                            drvRashodProduct["KOL"] = temp.GetKolByFormula(drvEdizm["FORMULA_ID"], drvTemplate["WIDTH"], drvTemplate["HEIGHT"],dr["WIDTH"], dr["HEIGHT"], drvTemplateProduct["KOL"]);
                                            drvRashodProduct["KOLF"] = temp.GetKolByFormula(drvEdizm["FORMULA_ID"], drvTemplate["WIDTH"], drvTemplate["HEIGHT"], dr["WIDTH"], dr["HEIGHT"], drvTemplateProduct["KOLF"]);
                                            drvRashodProduct.EndEdit();

                                        }
                                    }


                                    //ДОБАВЛЯЕМ РАБОТЫ
                                    if (tEMPLATEWORKBindingSource.Current != null)
                                    {
                                        // Works are copied as they are: KOL, CEN and SUMMA do not
                                        // depend on the size row.
                                        for (int j = 0; j < tEMPLATEWORKBindingSource.Count; j++)
                                        {
                                            tEMPLATEWORKBindingSource.Position = j;
                                            DataRowView drvTemplateWork = (DataRowView)tEMPLATEWORKBindingSource.Current;

                                            DataRowView drvRashodWork = (DataRowView)rASHODWORKBindingSource.AddNew();
                                            drvRashodWork["RASHOD_ID"] = drv["RASHOD_ID"];
                                            drvRashodWork["WORK_ID"] = drvTemplateWork["WORK_ID"];
                                            drvRashodWork["KOL"] = drvTemplateWork["KOL"];
                                            drvRashodWork["CEN"] = drvTemplateWork["CEN"];
                                            drvRashodWork["SUMMA"] = drvTemplateWork["SUMMA"];
                                            drvRashodWork.EndEdit();
                                        }
                                    }
                                    nomer++;
                                }

                            }
                            else
                            {
                                // This path adds only the lines, one per size row, without
                                // materials or works.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", table.Rows[i]["TEMPLATE_ID"]);

                                //ЗАЧИТЫВАЮ РАЗМЕРЫ
                                for (int s = 0; s < tEMPLATESIZESBindingSource.Count; s++)
                                {
                                    tEMPLATESIZESBindingSource.Position = s;
                                    DataRowView dr = (DataRowView)tEMPLATESIZESBindingSource.Current;

                                    //ДОБАВЛЯЕМ РАСХОД
                                    DataRowView drv = (DataRowView)tEMPLATEPERBindingSource.AddNew();
                                    drv["TYPE_ID"] = cbxType.SelectedValue;
                                    drv["TEMPLATE_ID"] = table.Rows[i]["TEMPLATE_ID"];
                                    drv["WIDTH"] = dr["WIDTH"];
                                    drv["HEIGHT"] = dr["HEIGHT"];
                                    drv["COUNT"] = dr["COUNT"];
                                    drv["NUM"] = table.Rows[i]["NUM"];
                                    drv["NOMER"] = nomer;
                                    drv.EndEdit();
                                    nomer++;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error stops the remaining additions while lines added before it stay; the
                // user may send the message and stack trace on.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // Every pending change in TEMPLATE and TEMPLATESIZES is rejected, on success and on
            // error alike: ticks, edited sizes and size rows added here are gone, and table holds
            // the only record of the ticks.
            repairDataSet.TEMPLATE.RejectChanges();
            repairDataSet.TEMPLATESIZES.RejectChanges();
        }

        /// <summary>
        /// Returns one more than NOMER of the last line of the given type within the current order,
        /// or 1 if it has none. Sorting is removed first, so the last row is taken in unsorted view
        /// order; afterwards the filter is dropped and the view sorted by type and number. Example:
        /// lines of type 3 numbered 1, 2, 5 in that order give 6.
        /// </summary>
        private int GetNextNomer(object type)
        {
            int nomer = 1;
            if (isorder)
            {
                rASHODBindingSource.RemoveSort();
                rASHODBindingSource.Filter = "TYPE_ID = " + type;
                rASHODBindingSource.MoveLast();
                if (rASHODBindingSource.Current != null)
                {
                    DataRowView drv = (DataRowView)rASHODBindingSource.Current;
                    nomer = Convert.ToInt32(drv["NOMER"]) + 1;
                }
                rASHODBindingSource.Filter = null;
                rASHODBindingSource.Sort = "TYPE_ID, NOMER";
            }
            else
            {
                tEMPLATEPERBindingSource.RemoveSort();
                tEMPLATEPERBindingSource.Filter = "TYPE_ID = " + type;
                tEMPLATEPERBindingSource.MoveLast();
                if (tEMPLATEPERBindingSource.Current != null)
                {
                    DataRowView drv = (DataRowView)tEMPLATEPERBindingSource.Current;
                    nomer = Convert.ToInt32(drv["NOMER"]) + 1;
                }
                tEMPLATEPERBindingSource.Filter = null;
                tEMPLATEPERBindingSource.Sort = "TYPE_ID, NOMER";
            }

            return nomer;
        }

        /// <summary>
        /// Reacts only while the form holds focus, so index changes made while it does not leave
        /// the grids alone; a chosen type enables the template and materials grids, no type
        /// disables them.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                if (cbxType.SelectedIndex != -1)
                {
                    dgTemplate.BackgroundColor = Color.AliceBlue;
                    dgTemplate.Enabled = true;

                    dgProduct.BackgroundColor = Color.AliceBlue;
                    dgProduct.Enabled = true;
                }
                else
                {
                    dgTemplate.BackgroundColor = Color.LightGray;
                    dgTemplate.Enabled = false;

                    dgProduct.BackgroundColor = Color.LightGray;
                    dgProduct.Enabled = false;
                }
            }
        }

        private void SEARCHTextBox_TextChanged(object sender, EventArgs e)
        {
            if (podrazd != null)
            {
                // The filter is rebuilt from the PODRAZD_ID part on each keystroke. Single quotes
                // are doubled and *, %, [ and ] bracketed, so the text is searched as typed.
                tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + podrazd;
                tEMPLATEBindingSource.Filter += " AND TITLE LIKE '%" + temp.LikeText(SEARCHTextBox.Text) + "%'";
            }
        }

        /// <summary>
        /// Opens the type editor with null and, on OK, loads TYPE again without clearing it first,
        /// as ClearBeforeFill is false; the selection is reset, so a type must be picked again.
        /// </summary>
        private void butAddType_Click(object sender, EventArgs e)
        {
            using (EditType form = new EditType(null))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    tYPETableAdapter.Fill(repairDataSet.TYPE);
                    cbxType.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Fires when the user starts to tick or untick a template. If the current template has no
        /// size rows yet, one is added with the template's WIDTH and HEIGHT, COUNT not set here, so
        /// OK has a size row to turn into a line.
        /// </summary>
        private void dgTemplate_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The grid column index is compared with VIBOR's index in the TEMPLATE table, so the
            // two column orders must agree.
            if (this.ContainsFocus && e.ColumnIndex == repairDataSet.TEMPLATE.Columns.IndexOf("VIBOR"))
            {
                if(tEMPLATESIZESBindingSource.Count == 0)
                {
                    DataRowView drv = (DataRowView)tEMPLATEBindingSource.Current;
                    // Mono fails to add a row from code to a grid that shows a row for new entries.
                    dgSize.AllowUserToAddRows = false;
                    DataRowView drvSize = (DataRowView)tEMPLATESIZESBindingSource.AddNew();
                    drvSize["WIDTH"] = drv["WIDTH"];
                    drvSize["HEIGHT"] = drv["HEIGHT"];
                    tEMPLATESIZESBindingSource.EndEdit();
                    dgSize.AllowUserToAddRows = true;
                    // Mono's grid shows an extra empty row for each row added from code.
                    tEMPLATESIZESBindingSource.ResetBindings(false);
                }
            }
        }

        private void dgSize_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's grid adds its row for new entries twice, the first one empty, and leaves a
            // row of no size below: the size row is added here from code and typed into.
            if (e.RowIndex == dgSize.NewRowIndex)
            {
                dgSize.AllowUserToAddRows = false;
                ((DataRowView)tEMPLATESIZESBindingSource.AddNew()).EndEdit();
                dgSize.AllowUserToAddRows = true;
                tEMPLATESIZESBindingSource.ResetBindings(false);
                // After the reset the row just added sits at the clicked index, so the cursor goes
                // back into the clicked column of that row.
                dgSize.CurrentCell = dgSize[e.ColumnIndex, e.RowIndex];
            }
        }

        private void dgSize_Leave(object sender, EventArgs e)
        {
            // A size row entered and left empty is dropped, as a row for new entries left
            // untouched. No cell stays current in it: Mono would move into the row for new entries.
            for (int i = tEMPLATESIZESBindingSource.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so RemoveAt does not shift rows still to be checked; a
                // row with any of the three values set is kept.
                DataRowView drv = (DataRowView)tEMPLATESIZESBindingSource[i];
                if (Convert.IsDBNull(drv["WIDTH"]) && Convert.IsDBNull(drv["HEIGHT"]) && Convert.IsDBNull(drv["COUNT"]))
                {
                    dgSize.CurrentCell = null;
                    tEMPLATESIZESBindingSource.RemoveAt(i);
                }
            }
        }
    }
}
