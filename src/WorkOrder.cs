/*
 * A Windows Forms dialog that creates or edits one repair order together with its work rows
 * (RASHOD), their material rows (RASHODPRODUCT) and work entries (RASHODWORK), all kept in one
 * RepairDataSet. WorkOrder_Load fills the reference tables and the orders of a date range, then
 * opens either the order passed in or a new row, which oRDERBindingSource_CurrentChanged fills
 * with defaults. SelectChange locks organisation, subdivision and client once all three are chosen
 * and unlocks the grid. Works are then added one at a time through AddTemplates, or copied from a
 * ready set with their materials and works. butOk_Click removes materials that have no property,
 * stamps editor and change time, and writes everything with UpdateAll; the print menu passes the
 * current order or work row to ReportsTemplate.
 */
namespace RepairApartment
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;
    using Reports;

    /// <summary>
    /// The form holds a single RepairDataSet. Every binding source and adapter here works on it,
    /// and the work dialogs receive the same instance. This form's own edits reach the database
    /// only through UpdateAll in butOk_Click.
    /// </summary>
    public class WorkOrder : Form
    {
        private IContainer components;
        private DataGridViewTextBoxColumn cOUNTDataGridViewTextBoxColumn;
        private ComboBox cbxClient;
        public ComboBox cbxOrderper;
        public ComboBox cbxOrg;
        public ComboBox cbxPodrazd;
        private ContextMenuStrip cmPrint;
        private BindingSource cLIENTBindingSource;
        private RepairDataSetTableAdapters.CLIENTTableAdapter cLIENTTableAdapter;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripTextBox bindingNavigatorPositionItem;
        /// <summary>
        /// Value written into DT and DT_CLOSE of a new order by oRDERBindingSource_CurrentChanged.
        /// </summary>
        private object date;
        private BindingNavigator oRDERBindingNavigator;
        public DataGridView dgRashod;
        private DateTimePicker dTDateTimePicker;
        private DateTimePicker dT_CHANGEDateTimePicker;
        private DateTimePicker dT_CLOSEDateTimePicker;
        /// <summary>
        /// Start of the range passed to every FillByDate call in WorkOrder_Load; only orders and
        /// their rows in that range are loaded.
        /// </summary>
        private DateTime dtBeg;
        /// <summary>
        /// End of the same range; an order passed in as the order argument must fall inside it for
        /// Find to locate it.
        /// </summary>
        private DateTime dtEnd;
        private BindingSource eDIZMBindingSource;
        private RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private BindingSource fORMULABindingSource;
        private RepairDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
        private DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn;
        private Label lbComment;
        private Label lbOrderper;
        private Label lbOrg;
        private Label lbPodrazd;
        private DataGridViewTextBoxColumn nOMERDataGridViewTextBoxColumn;
        private NumericUpDown sUMMANumericUpDown;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        /// <summary>
        /// Key of the order to open, or null to make WorkOrder_Load append and open a new order
        /// row.
        /// </summary>
        private object order;
        private BindingSource oRDERBindingSource;
        private RepairDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        private DataGridViewTextBoxColumn oRDERIDDataGridViewTextBoxColumn;
        private BindingSource oRDERPERBindingSource;
        private RepairDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private BindingSource oRGBindingSource;
        private RepairDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        private Panel pnlDown;
        private Panel pnlGrid;
        private Panel pnlTitle;
        private Panel pnlUp;
        private Panel pnlUpWork;
        private BindingSource pODRAZDBindingSource;
        private RepairDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private BindingSource pRODUCTBindingSource;
        private RepairDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource rASHODBindingSource;
        private BindingSource rASHODPRODUCTBindingSource;
        private RepairDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private RepairDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        private BindingSource rASHODWORKBindingSource;
        private RepairDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private RepairDataSet repairDataSet;
        private DataGridViewTextBoxColumn rASHODIDDataGridViewTextBoxColumn;
        private RepairDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        /// <summary>
        /// Shared helper used for the grid's combo cells, the material quantity formula and the
        /// support message after an error.
        /// </summary>
        private Template temp = new Template();
        /// <summary>
        /// Report builder created with the connection string from the application settings; each
        /// print menu item calls one of its methods.
        /// </summary>
        private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.RepairConnectionString);
        private BindingSource tEMPLATEBindingSource;
        public TextBox txtComment;
        /// <summary>
        /// Editor key written into USER_ID of new orders and of every order that SetChanges stamps.
        /// </summary>
        private object user;
        private ToolStripMenuItem составЗаказаToolStripMenuItem;
        private Button Cancel;
        public Button butAddClient;
        public Button butAddOrg;
        public Button butAddPodrazd;
        public Button butAddTemplateper;
        private Button butAddWork;
        private Button butDelWork;
        private Button butDown;
        private Button butEditWork;
        private Button butOk;
        private Button butPrint;
        private Button butUp;
        private ToolTip toolTp;
        private ToolStripMenuItem накладнаяНаВыдачу;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem;
        private ToolStripMenuItem технологическаяКартаToolStripMenuItem;
        private ToolStripMenuItem технологическаяКартаЗаказToolStripMenuItem;
        private RepairDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private BindingSource tEMPLATEPERBindingSource;
        private RepairDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        private BindingSource tEMPLATEPRODUCTBindingSource;
        private RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private BindingSource tEMPLATEWORKBindingSource;
        private RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private DataGridViewComboBoxColumn tEMPLATEIDDataGridViewComboBoxColumn;
        private BindingSource tYPEBindingSource;
        private RepairDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private DataGridViewComboBoxColumn tYPEIDDataGridViewComboBoxColumn;
        private DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private BindingSource wORKBindingSource;
        private RepairDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private BindingSource uSERSBindingSource;
        private RepairDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private ComboBox uSERS_IDComboBox;

        public WorkOrder(DateTime dtBeg, DateTime dtEnd, object date, object order, object user)
        {
            this.InitializeComponent();
            // Mono: combo-box cells show the title, not the key.
            temp.ComboCells(dgRashod);
            // These values are read later by WorkOrder_Load, oRDERBindingSource_CurrentChanged and
            // SetChanges, so storing them after InitializeComponent is enough.
            this.date = date;
            this.order = order;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        /// <summary>
        /// components owns the tooltip, the print menu, the navigator and the binding sources, so
        /// disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SUMMA maximum built from int[] {1215752191, 23, 0, 0} is 23 × 4294967296 +
        /// 1215752191 = 99,999,999,999. RASHOD rows are bound through FK_RASHOD_ORDER and sorted by
        /// TYPE_ID and NOMER, which the up and down buttons rely on. butOk_Click gives DialogResult.OK
        /// once the save went through, so a modal form closes only then.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lbClient;
            Label uSERS_IDLabel;
            Label dT_CHANGELabel;
            Label dTLabel;
            Label dT_CLOSELabel;
            Label sUMMALabel;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkOrder));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.pnlDown = new Panel();
            this.Cancel = new Button();
            this.butOk = new Button();
            this.toolTp = new ToolTip(this.components);
            this.butAddPodrazd = new Button();
            this.butAddTemplateper = new Button();
            this.butAddOrg = new Button();
            this.butDown = new Button();
            this.butUp = new Button();
            this.butPrint = new Button();
            this.cmPrint = new ContextMenuStrip(this.components);
            this.составЗаказаToolStripMenuItem = new ToolStripMenuItem();
            this.технологическаяКартаToolStripMenuItem = new ToolStripMenuItem();
            this.технологическаяКартаЗаказToolStripMenuItem = new ToolStripMenuItem();
            this.накладнаяНаВыдачу = new ToolStripMenuItem();
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem = new ToolStripMenuItem();
            this.butDelWork = new Button();
            this.butEditWork = new Button();
            this.butAddWork = new Button();
            this.butAddClient = new Button();
            this.repairDataSet = new RepairDataSet();
            this.oRDERBindingSource = new BindingSource(this.components);
            this.oRDERTableAdapter = new RepairDataSetTableAdapters.ORDERTableAdapter();
            this.tableAdapterManager = new RepairDataSetTableAdapters.TableAdapterManager();
            this.oRDERPERTableAdapter = new RepairDataSetTableAdapters.ORDERPERTableAdapter();
            this.oRGTableAdapter = new RepairDataSetTableAdapters.ORGTableAdapter();
            this.pODRAZDTableAdapter = new RepairDataSetTableAdapters.PODRAZDTableAdapter();
            this.rASHODPRODUCTTableAdapter = new RepairDataSetTableAdapters.RASHODPRODUCTTableAdapter();
            this.rASHODTableAdapter = new RepairDataSetTableAdapters.RASHODTableAdapter();
            this.rASHODWORKTableAdapter = new RepairDataSetTableAdapters.RASHODWORKTableAdapter();
            this.tEMPLATEPERTableAdapter = new RepairDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.tEMPLATETableAdapter = new RepairDataSetTableAdapters.TEMPLATETableAdapter();
            this.tYPETableAdapter = new RepairDataSetTableAdapters.TYPETableAdapter();
            this.uSERSTableAdapter = new RepairDataSetTableAdapters.USERSTableAdapter();
            this.oRDERBindingNavigator = new BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.cbxOrderper = new ComboBox();
            this.oRDERPERBindingSource = new BindingSource(this.components);
            this.pnlTitle = new Panel();
            this.pnlGrid = new Panel();
            this.dgRashod = new DataGridView();
            this.rASHODIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.oRDERIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tYPEIDDataGridViewComboBoxColumn = new DataGridViewComboBoxColumn();
            this.tYPEBindingSource = new BindingSource(this.components);
            this.tEMPLATEIDDataGridViewComboBoxColumn = new DataGridViewComboBoxColumn();
            this.tEMPLATEBindingSource = new BindingSource(this.components);
            this.wIDTHDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.cOUNTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nOMERDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rASHODBindingSource = new BindingSource(this.components);
            this.pnlUp = new Panel();
            this.sUMMANumericUpDown = new NumericUpDown();
            this.txtComment = new TextBox();
            this.lbComment = new Label();
            this.dT_CLOSEDateTimePicker = new DateTimePicker();
            this.cbxClient = new ComboBox();
            this.cLIENTBindingSource = new BindingSource(this.components);
            this.uSERS_IDComboBox = new ComboBox();
            this.uSERSBindingSource = new BindingSource(this.components);
            this.dT_CHANGEDateTimePicker = new DateTimePicker();
            this.dTDateTimePicker = new DateTimePicker();
            this.lbPodrazd = new Label();
            this.cbxPodrazd = new ComboBox();
            this.pODRAZDBindingSource = new BindingSource(this.components);
            this.lbOrderper = new Label();
            this.lbOrg = new Label();
            this.cbxOrg = new ComboBox();
            this.oRGBindingSource = new BindingSource(this.components);
            this.pnlUpWork = new Panel();
            this.rASHODPRODUCTBindingSource = new BindingSource(this.components);
            this.tEMPLATEPERBindingSource = new BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new BindingSource(this.components);
            this.tEMPLATEPRODUCTTableAdapter = new RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.sVOISTVAPRODUCTBindingSource = new BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.eDIZMBindingSource = new BindingSource(this.components);
            this.eDIZMTableAdapter = new RepairDataSetTableAdapters.EDIZMTableAdapter();
            this.pRODUCTBindingSource = new BindingSource(this.components);
            this.pRODUCTTableAdapter = new RepairDataSetTableAdapters.PRODUCTTableAdapter();
            this.cLIENTTableAdapter = new RepairDataSetTableAdapters.CLIENTTableAdapter();
            this.rASHODWORKBindingSource = new BindingSource(this.components);
            this.wORKBindingSource = new BindingSource(this.components);
            this.wORKTableAdapter = new RepairDataSetTableAdapters.WORKTableAdapter();
            this.tEMPLATEWORKBindingSource = new BindingSource(this.components);
            this.tEMPLATEWORKTableAdapter = new RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.fORMULABindingSource = new BindingSource(this.components);
            this.fORMULATableAdapter = new RepairDataSetTableAdapters.FORMULATableAdapter();
            lbClient = new Label();
            uSERS_IDLabel = new Label();
            dT_CHANGELabel = new Label();
            dTLabel = new Label();
            dT_CLOSELabel = new Label();
            sUMMALabel = new Label();
            this.pnlDown.SuspendLayout();
            this.cmPrint.SuspendLayout();
            ((ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
            ((ISupportInitialize)(this.oRDERBindingNavigator)).BeginInit();
            this.oRDERBindingNavigator.SuspendLayout();
            ((ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)(this.dgRashod)).BeginInit();
            ((ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
            this.pnlUp.SuspendLayout();
            ((ISupportInitialize)(this.sUMMANumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.cLIENTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            this.pnlUpWork.SuspendLayout();
            ((ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
            ((ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            ((ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lbClient
            // 
            lbClient.AutoSize = true;
            lbClient.Location = new Point(564, 40);
            lbClient.Name = "lbClient";
            lbClient.Size = new Size(60, 14);
            lbClient.TabIndex = 7;
            lbClient.Text = "Заказчик:";
            // 
            // uSERS_IDLabel
            // 
            uSERS_IDLabel.AutoSize = true;
            uSERS_IDLabel.Location = new Point(562, 99);
            uSERS_IDLabel.Name = "uSERS_IDLabel";
            uSERS_IDLabel.Size = new Size(64, 14);
            uSERS_IDLabel.TabIndex = 15;
            uSERS_IDLabel.Text = "Редактор:";
            // 
            // dT_CHANGELabel
            // 
            dT_CHANGELabel.AutoSize = true;
            dT_CHANGELabel.Location = new Point(564, 127);
            dT_CHANGELabel.Name = "dT_CHANGELabel";
            dT_CHANGELabel.Size = new Size(60, 14);
            dT_CHANGELabel.TabIndex = 20;
            dT_CHANGELabel.Text = "Изменен:";
            // 
            // dTLabel
            // 
            dTLabel.AutoSize = true;
            dTLabel.Location = new Point(29, 10);
            dTLabel.Name = "dTLabel";
            dTLabel.Size = new Size(93, 14);
            dTLabel.TabIndex = 0;
            dTLabel.Text = "Дата создания:";
            // 
            // dT_CLOSELabel
            // 
            dT_CLOSELabel.AutoSize = true;
            dT_CLOSELabel.Location = new Point(11, 40);
            dT_CLOSELabel.Name = "dT_CLOSELabel";
            dT_CLOSELabel.Size = new Size(111, 14);
            dT_CLOSELabel.TabIndex = 5;
            dT_CLOSELabel.Text = "Дата выполнения:";
            // 
            // sUMMALabel
            // 
            sUMMALabel.AutoSize = true;
            sUMMALabel.Font = new Font("Tahoma", 9F);
            sUMMALabel.Location = new Point(127, 155);
            sUMMALabel.Name = "sUMMALabel";
            sUMMALabel.Size = new Size(109, 14);
            sUMMALabel.TabIndex = 22;
            sUMMALabel.Text = "Стоимость заказа:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Location = new Point(0, 638);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(926, 34);
            this.pnlDown.TabIndex = 6;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = Color.White;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Dock = DockStyle.Right;
            this.Cancel.Image = Properties.Resources.cancel;
            this.Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.Cancel.Location = new Point(784, 0);
            this.Cancel.Margin = new Padding(3, 4, 3, 4);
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
            this.butOk.Location = new Point(0, 0);
            this.butOk.Margin = new Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new EventHandler(this.butOk_Click);
            // 
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // butAddPodrazd
            // 
            this.butAddPodrazd.BackColor = Color.AliceBlue;
            this.butAddPodrazd.Image = Properties.Resources.add_spr;
            this.butAddPodrazd.Location = new Point(886, 64);
            this.butAddPodrazd.Name = "butAddPodrazd";
            this.butAddPodrazd.Size = new Size(26, 26);
            this.butAddPodrazd.TabIndex = 14;
            this.butAddPodrazd.TabStop = false;
            this.toolTp.SetToolTip(this.butAddPodrazd, "Добавить новую запись справочника");
            this.butAddPodrazd.UseVisualStyleBackColor = false;
            this.butAddPodrazd.Click += new EventHandler(this.butAddPodrazd_Click);
            // 
            // butAddTemplateper
            // 
            this.butAddTemplateper.BackColor = Color.AliceBlue;
            this.butAddTemplateper.Enabled = false;
            this.butAddTemplateper.Image = Properties.Resources.loadorder;
            this.butAddTemplateper.Location = new Point(364, 118);
            this.butAddTemplateper.Name = "butAddTemplateper";
            this.butAddTemplateper.Size = new Size(26, 26);
            this.butAddTemplateper.TabIndex = 19;
            this.butAddTemplateper.TabStop = false;
            this.toolTp.SetToolTip(this.butAddTemplateper, "Загрузить готовый набор работ\r\n");
            this.butAddTemplateper.UseVisualStyleBackColor = false;
            this.butAddTemplateper.Click += new EventHandler(this.butAddTemplateper_Click);
            // 
            // butAddOrg
            // 
            this.butAddOrg.BackColor = Color.AliceBlue;
            this.butAddOrg.Image = Properties.Resources.add_spr;
            this.butAddOrg.Location = new Point(886, 4);
            this.butAddOrg.Name = "butAddOrg";
            this.butAddOrg.Size = new Size(26, 26);
            this.butAddOrg.TabIndex = 4;
            this.butAddOrg.TabStop = false;
            this.toolTp.SetToolTip(this.butAddOrg, "Добавить новую запись справочника\r\n");
            this.butAddOrg.UseVisualStyleBackColor = false;
            this.butAddOrg.Click += new EventHandler(this.butAddOrg_Click);
            // 
            // butDown
            // 
            this.butDown.BackColor = Color.AliceBlue;
            this.butDown.Dock = DockStyle.Left;
            this.butDown.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butDown.Image = Properties.Resources.down;
            this.butDown.ImageAlign = ContentAlignment.TopCenter;
            this.butDown.Location = new Point(440, 0);
            this.butDown.Name = "butDown";
            this.butDown.Size = new Size(88, 48);
            this.butDown.TabIndex = 12;
            this.butDown.Text = "Строка вниз";
            this.butDown.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDown, "Опустить выделенную запись на позицию вниз");
            this.butDown.UseVisualStyleBackColor = false;
            this.butDown.Click += new EventHandler(this.butDown_Click);
            // 
            // butUp
            // 
            this.butUp.BackColor = Color.AliceBlue;
            this.butUp.Dock = DockStyle.Left;
            this.butUp.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butUp.Image = Properties.Resources.up;
            this.butUp.ImageAlign = ContentAlignment.TopCenter;
            this.butUp.Location = new Point(352, 0);
            this.butUp.Name = "butUp";
            this.butUp.Size = new Size(88, 48);
            this.butUp.TabIndex = 11;
            this.butUp.Text = "Строка вверх";
            this.butUp.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butUp, "Поднять выделенную запись на позицию вверх");
            this.butUp.UseVisualStyleBackColor = false;
            this.butUp.Click += new EventHandler(this.butUp_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = Color.AliceBlue;
            this.butPrint.ContextMenuStrip = this.cmPrint;
            this.butPrint.Dock = DockStyle.Left;
            this.butPrint.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.Image = Properties.Resources.print;
            this.butPrint.ImageAlign = ContentAlignment.TopCenter;
            this.butPrint.Location = new Point(264, 0);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new Size(88, 48);
            this.butPrint.TabIndex = 7;
            this.butPrint.Text = "Распечатать";
            this.butPrint.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butPrint, "Печать выходных форм");
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new EventHandler(this.butPrint_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.BackColor = Color.AliceBlue;
            this.cmPrint.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cmPrint.Items.AddRange(new ToolStripItem[] {
            this.составЗаказаToolStripMenuItem,
            this.технологическаяКартаToolStripMenuItem,
            this.технологическаяКартаЗаказToolStripMenuItem,
            this.накладнаяНаВыдачу,
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem});
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.RenderMode = ToolStripRenderMode.System;
            this.cmPrint.Size = new Size(322, 114);
            this.cmPrint.Closed += new ToolStripDropDownClosedEventHandler(this.cmPrint_Closed);
            // 
            // составЗаказаToolStripMenuItem
            // 
            this.составЗаказаToolStripMenuItem.Image = Properties.Resources.misc_green;
            this.составЗаказаToolStripMenuItem.Name = "составЗаказаToolStripMenuItem";
            this.составЗаказаToolStripMenuItem.Size = new Size(321, 22);
            this.составЗаказаToolStripMenuItem.Text = "Состав заказа";
            this.составЗаказаToolStripMenuItem.Click += new EventHandler(this.составЗаказаToolStripMenuItem_Click);
            // 
            // технологическаяКартаToolStripMenuItem
            // 
            this.технологическаяКартаToolStripMenuItem.Image = Properties.Resources.misc_green;
            this.технологическаяКартаToolStripMenuItem.Name = "технологическаяКартаToolStripMenuItem";
            this.технологическаяКартаToolStripMenuItem.Size = new Size(321, 22);
            this.технологическаяКартаToolStripMenuItem.Text = "Технологическая карта";
            this.технологическаяКартаToolStripMenuItem.Click += new EventHandler(this.технологическаяКартаToolStripMenuItem_Click);
            // 
            // технологическаяКартаЗаказToolStripMenuItem
            // 
            this.технологическаяКартаЗаказToolStripMenuItem.Image = Properties.Resources.misc_green;
            this.технологическаяКартаЗаказToolStripMenuItem.Name = "технологическаяКартаЗаказToolStripMenuItem";
            this.технологическаяКартаЗаказToolStripMenuItem.Size = new Size(321, 22);
            this.технологическаяКартаЗаказToolStripMenuItem.Text = "Технологическая карта по заказу";
            this.технологическаяКартаЗаказToolStripMenuItem.Click += new EventHandler(this.технологическаяКартаЗаказToolStripMenuItem_Click);
            // 
            // накладнаяНаВыдачу
            // 
            this.накладнаяНаВыдачу.Image = Properties.Resources.misc_green;
            this.накладнаяНаВыдачу.Name = "накладнаяНаВыдачу";
            this.накладнаяНаВыдачу.Size = new Size(321, 22);
            this.накладнаяНаВыдачу.Text = "Накладная на выдачу материалов";
            this.накладнаяНаВыдачу.Click += new EventHandler(this.накладнаяНаВыдачуToolStripMenuItem_Click);
            // 
            // накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem
            // 
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Image = Properties.Resources.misc_green;
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Size = new Size(321, 22);
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Text = "Накладная на выдачу материалов по заказу";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Click += new EventHandler(this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click);
            // 
            // butDelWork
            // 
            this.butDelWork.BackColor = Color.AliceBlue;
            this.butDelWork.Dock = DockStyle.Left;
            this.butDelWork.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butDelWork.Image = Properties.Resources.delete;
            this.butDelWork.ImageAlign = ContentAlignment.TopCenter;
            this.butDelWork.Location = new Point(176, 0);
            this.butDelWork.Name = "butDelWork";
            this.butDelWork.Size = new Size(88, 48);
            this.butDelWork.TabIndex = 6;
            this.butDelWork.Text = "Удалить (Del)";
            this.butDelWork.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelWork, "Удалить работу");
            this.butDelWork.UseVisualStyleBackColor = false;
            this.butDelWork.Click += new EventHandler(this.butDelWork_Click);
            // 
            // butEditWork
            // 
            this.butEditWork.BackColor = Color.AliceBlue;
            this.butEditWork.Dock = DockStyle.Left;
            this.butEditWork.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butEditWork.Image = Properties.Resources.edit;
            this.butEditWork.ImageAlign = ContentAlignment.TopCenter;
            this.butEditWork.Location = new Point(88, 0);
            this.butEditWork.Name = "butEditWork";
            this.butEditWork.Size = new Size(88, 48);
            this.butEditWork.TabIndex = 5;
            this.butEditWork.Text = "Изменить (F4)";
            this.butEditWork.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butEditWork, "Изменить работу");
            this.butEditWork.UseVisualStyleBackColor = false;
            this.butEditWork.Click += new EventHandler(this.butEditWork_Click);
            // 
            // butAddWork
            // 
            this.butAddWork.BackColor = Color.AliceBlue;
            this.butAddWork.Dock = DockStyle.Left;
            this.butAddWork.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.butAddWork.Image = Properties.Resources.add;
            this.butAddWork.ImageAlign = ContentAlignment.TopCenter;
            this.butAddWork.Location = new Point(0, 0);
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new Size(88, 48);
            this.butAddWork.TabIndex = 0;
            this.butAddWork.Text = "Добавить (F3)";
            this.butAddWork.TextAlign = ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить в набор еще работ");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new EventHandler(this.butAddWork_Click);
            // 
            // butAddClient
            // 
            this.butAddClient.BackColor = Color.AliceBlue;
            this.butAddClient.Image = Properties.Resources.add_spr;
            this.butAddClient.Location = new Point(886, 34);
            this.butAddClient.Name = "butAddClient";
            this.butAddClient.Size = new Size(26, 26);
            this.butAddClient.TabIndex = 9;
            this.butAddClient.TabStop = false;
            this.toolTp.SetToolTip(this.butAddClient, "Добавить новую запись справочника");
            this.butAddClient.UseVisualStyleBackColor = false;
            this.butAddClient.Click += new EventHandler(this.butAddClient_Click);
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // oRDERBindingSource
            // 
            this.oRDERBindingSource.DataMember = "ORDER";
            this.oRDERBindingSource.DataSource = this.repairDataSet;
            this.oRDERBindingSource.CurrentChanged += new EventHandler(this.oRDERBindingSource_CurrentChanged);
            // 
            // oRDERTableAdapter
            // 
            this.oRDERTableAdapter.ClearBeforeFill = true;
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
            this.tableAdapterManager.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
            this.tableAdapterManager.ORDERTableAdapter = this.oRDERTableAdapter;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = this.oRGTableAdapter;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = this.pODRAZDTableAdapter;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
            this.tableAdapterManager.RASHODTableAdapter = this.rASHODTableAdapter;
            this.tableAdapterManager.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPE_FLTTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
            this.tableAdapterManager.UpdateOrder = RepairDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // table adapters
            // 
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            this.oRGTableAdapter.ClearBeforeFill = false;
            this.pODRAZDTableAdapter.ClearBeforeFill = false;
            this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
            this.rASHODTableAdapter.ClearBeforeFill = true;
            this.rASHODWORKTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            this.tYPETableAdapter.ClearBeforeFill = true;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERBindingNavigator
            // 
            this.oRDERBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.oRDERBindingNavigator.BindingSource = this.oRDERBindingSource;
            this.oRDERBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.oRDERBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.oRDERBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.oRDERBindingNavigator.Location = new Point(0, 0);
            this.oRDERBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.oRDERBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.oRDERBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.oRDERBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.oRDERBindingNavigator.Name = "oRDERBindingNavigator";
            this.oRDERBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.oRDERBindingNavigator.Size = new Size(926, 25);
            this.oRDERBindingNavigator.TabIndex = 5;
            this.oRDERBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // cbxOrderper
            // 
            this.cbxOrderper.DataSource = this.oRDERPERBindingSource;
            this.cbxOrderper.DisplayMember = "TITLE";
            this.cbxOrderper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrderper.DropDownWidth = 100;
            this.cbxOrderper.Enabled = false;
            this.cbxOrderper.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbxOrderper.FormattingEnabled = true;
            this.cbxOrderper.Location = new Point(128, 119);
            this.cbxOrderper.MaxDropDownItems = 5;
            this.cbxOrderper.Name = "cbxOrderper";
            this.cbxOrderper.Size = new Size(230, 24);
            this.cbxOrderper.TabIndex = 18;
            this.cbxOrderper.ValueMember = "ORDERPER_ID";
            // 
            // oRDERPERBindingSource
            // 
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.repairDataSet;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlGrid);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Controls.Add(this.pnlUpWork);
            this.pnlTitle.Dock = DockStyle.Fill;
            this.pnlTitle.Location = new Point(0, 25);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(926, 613);
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgRashod);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Location = new Point(0, 236);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new Size(924, 375);
            this.pnlGrid.TabIndex = 14;
            // 
            // dgRashod
            // 
            this.dgRashod.AllowUserToAddRows = false;
            this.dgRashod.AllowUserToDeleteRows = false;
            this.dgRashod.AllowUserToResizeColumns = false;
            this.dgRashod.AllowUserToResizeRows = false;
            this.dgRashod.AutoGenerateColumns = false;
            this.dgRashod.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgRashod.BackgroundColor = Color.LightGray;
            this.dgRashod.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Azure;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgRashod.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgRashod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgRashod.Columns.AddRange(new DataGridViewColumn[] {
            this.rASHODIDDataGridViewTextBoxColumn,
            this.oRDERIDDataGridViewTextBoxColumn,
            this.tYPEIDDataGridViewComboBoxColumn,
            this.tEMPLATEIDDataGridViewComboBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn,
            this.nUMDataGridViewTextBoxColumn,
            this.nOMERDataGridViewTextBoxColumn});
            this.dgRashod.DataSource = this.rASHODBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Azure;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgRashod.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgRashod.Dock = DockStyle.Fill;
            this.dgRashod.Location = new Point(0, 0);
            this.dgRashod.MultiSelect = false;
            this.dgRashod.Name = "dgRashod";
            this.dgRashod.ReadOnly = true;
            this.dgRashod.RowHeadersVisible = false;
            this.dgRashod.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgRashod.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRashod.Size = new Size(922, 373);
            this.dgRashod.TabIndex = 1;
            this.dgRashod.TabStop = false;
            this.dgRashod.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgRashod_CellMouseDoubleClick);
            // 
            // rASHODIDDataGridViewTextBoxColumn
            // 
            this.rASHODIDDataGridViewTextBoxColumn.DataPropertyName = "RASHOD_ID";
            this.rASHODIDDataGridViewTextBoxColumn.HeaderText = "RASHOD_ID";
            this.rASHODIDDataGridViewTextBoxColumn.Name = "rASHODIDDataGridViewTextBoxColumn";
            this.rASHODIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.rASHODIDDataGridViewTextBoxColumn.Visible = false;
            this.rASHODIDDataGridViewTextBoxColumn.Width = 98;
            // 
            // oRDERIDDataGridViewTextBoxColumn
            // 
            this.oRDERIDDataGridViewTextBoxColumn.DataPropertyName = "ORDER_ID";
            this.oRDERIDDataGridViewTextBoxColumn.HeaderText = "ORDER_ID";
            this.oRDERIDDataGridViewTextBoxColumn.Name = "oRDERIDDataGridViewTextBoxColumn";
            this.oRDERIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.oRDERIDDataGridViewTextBoxColumn.Visible = false;
            this.oRDERIDDataGridViewTextBoxColumn.Width = 89;
            // 
            // tYPEIDDataGridViewComboBoxColumn
            // 
            this.tYPEIDDataGridViewComboBoxColumn.DataPropertyName = "TYPE_ID";
            this.tYPEIDDataGridViewComboBoxColumn.DataSource = this.tYPEBindingSource;
            this.tYPEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tYPEIDDataGridViewComboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.tYPEIDDataGridViewComboBoxColumn.HeaderText = "Вид услуг";
            this.tYPEIDDataGridViewComboBoxColumn.Name = "tYPEIDDataGridViewComboBoxColumn";
            this.tYPEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tYPEIDDataGridViewComboBoxColumn.Resizable = DataGridViewTriState.True;
            this.tYPEIDDataGridViewComboBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tYPEIDDataGridViewComboBoxColumn.ValueMember = "TYPE_ID";
            this.tYPEIDDataGridViewComboBoxColumn.Width = 87;
            // 
            // tYPEBindingSource
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.repairDataSet;
            // 
            // tEMPLATEIDDataGridViewComboBoxColumn
            // 
            this.tEMPLATEIDDataGridViewComboBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.tEMPLATEIDDataGridViewComboBoxColumn.HeaderText = "Наименование работы";
            this.tEMPLATEIDDataGridViewComboBoxColumn.Name = "tEMPLATEIDDataGridViewComboBoxColumn";
            this.tEMPLATEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tEMPLATEIDDataGridViewComboBoxColumn.Resizable = DataGridViewTriState.True;
            this.tEMPLATEIDDataGridViewComboBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tEMPLATEIDDataGridViewComboBoxColumn.ValueMember = "TEMPLATE_ID";
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.repairDataSet;
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.wIDTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.ReadOnly = true;
            this.wIDTHDataGridViewTextBoxColumn.Width = 67;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.hEIGHTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            this.hEIGHTDataGridViewTextBoxColumn.Width = 76;
            // 
            // cOUNTDataGridViewTextBoxColumn
            // 
            this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.cOUNTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
            this.cOUNTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cOUNTDataGridViewTextBoxColumn.Width = 99;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.nUMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Маркер";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 74;
            // 
            // nOMERDataGridViewTextBoxColumn
            // 
            this.nOMERDataGridViewTextBoxColumn.DataPropertyName = "NOMER";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.nOMERDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.nOMERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nOMERDataGridViewTextBoxColumn.Name = "nOMERDataGridViewTextBoxColumn";
            this.nOMERDataGridViewTextBoxColumn.ReadOnly = true;
            this.nOMERDataGridViewTextBoxColumn.Width = 69;
            // 
            // rASHODBindingSource
            // 
            this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
            this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
            this.rASHODBindingSource.CurrentChanged += new EventHandler(this.rASHODBindingSource_CurrentChanged);
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.sUMMANumericUpDown);
            this.pnlUp.Controls.Add(sUMMALabel);
            this.pnlUp.Controls.Add(this.butAddClient);
            this.pnlUp.Controls.Add(this.txtComment);
            this.pnlUp.Controls.Add(this.lbComment);
            this.pnlUp.Controls.Add(dT_CLOSELabel);
            this.pnlUp.Controls.Add(this.dT_CLOSEDateTimePicker);
            this.pnlUp.Controls.Add(lbClient);
            this.pnlUp.Controls.Add(this.cbxClient);
            this.pnlUp.Controls.Add(uSERS_IDLabel);
            this.pnlUp.Controls.Add(this.uSERS_IDComboBox);
            this.pnlUp.Controls.Add(dT_CHANGELabel);
            this.pnlUp.Controls.Add(this.dT_CHANGEDateTimePicker);
            this.pnlUp.Controls.Add(dTLabel);
            this.pnlUp.Controls.Add(this.dTDateTimePicker);
            this.pnlUp.Controls.Add(this.butAddPodrazd);
            this.pnlUp.Controls.Add(this.butAddTemplateper);
            this.pnlUp.Controls.Add(this.butAddOrg);
            this.pnlUp.Controls.Add(this.lbPodrazd);
            this.pnlUp.Controls.Add(this.cbxPodrazd);
            this.pnlUp.Controls.Add(this.lbOrderper);
            this.pnlUp.Controls.Add(this.cbxOrderper);
            this.pnlUp.Controls.Add(this.lbOrg);
            this.pnlUp.Controls.Add(this.cbxOrg);
            this.pnlUp.Dock = DockStyle.Top;
            this.pnlUp.Location = new Point(0, 50);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new Size(924, 186);
            this.pnlUp.TabIndex = 0;
            // 
            // sUMMANumericUpDown
            // 
            // Mono leaves the previous order's cost in the box for an empty SUMMA, so a new order shows 0.
            this.sUMMANumericUpDown.DataBindings.Add(new Binding("Value", this.oRDERBindingSource, "SUMMA", true) { FormattingEnabled = true, NullValue = 0m });
            this.sUMMANumericUpDown.DecimalPlaces = 2;
            this.sUMMANumericUpDown.Font = new Font("Tahoma", 12F);
            this.sUMMANumericUpDown.Location = new Point(242, 149);
            this.sUMMANumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.sUMMANumericUpDown.Name = "sUMMANumericUpDown";
            this.sUMMANumericUpDown.Size = new Size(116, 27);
            this.sUMMANumericUpDown.TabIndex = 23;
            this.sUMMANumericUpDown.TextAlign = HorizontalAlignment.Right;
            // 
            // txtComment
            // 
            this.txtComment.DataBindings.Add(new Binding("Text", this.oRDERBindingSource, "COMMENT", true));
            this.txtComment.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.txtComment.Location = new Point(128, 65);
            this.txtComment.MaxLength = 200;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new Size(262, 48);
            this.txtComment.TabIndex = 11;
            // 
            // lbComment
            // 
            this.lbComment.AutoSize = true;
            this.lbComment.Location = new Point(34, 82);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new Size(88, 14);
            this.lbComment.TabIndex = 10;
            this.lbComment.Text = "Комментарий:";
            this.lbComment.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dT_CLOSEDateTimePicker
            // 
            this.dT_CLOSEDateTimePicker.DataBindings.Add(new Binding("Value", this.oRDERBindingSource, "DT_CLOSE", true));
            this.dT_CLOSEDateTimePicker.Font = new Font("Tahoma", 10F);
            this.dT_CLOSEDateTimePicker.Location = new Point(128, 35);
            this.dT_CLOSEDateTimePicker.Name = "dT_CLOSEDateTimePicker";
            this.dT_CLOSEDateTimePicker.Size = new Size(154, 24);
            this.dT_CLOSEDateTimePicker.TabIndex = 6;
            // 
            // cbxClient
            // 
            this.cbxClient.DataBindings.Add(new Binding("SelectedValue", this.oRDERBindingSource, "CLIENT_ID", true));
            this.cbxClient.DataSource = this.cLIENTBindingSource;
            this.cbxClient.DisplayMember = "TITLE";
            this.cbxClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxClient.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbxClient.FormattingEnabled = true;
            this.cbxClient.Location = new Point(630, 35);
            this.cbxClient.Name = "cbxClient";
            this.cbxClient.Size = new Size(250, 24);
            this.cbxClient.TabIndex = 8;
            this.cbxClient.ValueMember = "CLIENT_ID";
            this.cbxClient.SelectedIndexChanged += new EventHandler(this.SelectChange);
            // 
            // cLIENTBindingSource
            // 
            this.cLIENTBindingSource.DataMember = "CLIENT";
            this.cLIENTBindingSource.DataSource = this.repairDataSet;
            // 
            // uSERS_IDComboBox
            // 
            this.uSERS_IDComboBox.DataBindings.Add(new Binding("SelectedValue", this.oRDERBindingSource, "USER_ID", true));
            this.uSERS_IDComboBox.DataSource = this.uSERSBindingSource;
            this.uSERS_IDComboBox.DisplayMember = "TITLE";
            this.uSERS_IDComboBox.DropDownStyle = ComboBoxStyle.Simple;
            this.uSERS_IDComboBox.Enabled = false;
            this.uSERS_IDComboBox.FormattingEnabled = true;
            this.uSERS_IDComboBox.Location = new Point(630, 95);
            this.uSERS_IDComboBox.Name = "uSERS_IDComboBox";
            this.uSERS_IDComboBox.Size = new Size(250, 22);
            this.uSERS_IDComboBox.TabIndex = 16;
            this.uSERS_IDComboBox.ValueMember = "USER_ID";
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.repairDataSet;
            // 
            // dT_CHANGEDateTimePicker
            // 
            this.dT_CHANGEDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_CHANGEDateTimePicker.DataBindings.Add(new Binding("Value", this.oRDERBindingSource, "DT_CHANGE", true));
            this.dT_CHANGEDateTimePicker.Enabled = false;
            this.dT_CHANGEDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.dT_CHANGEDateTimePicker.Location = new Point(630, 123);
            this.dT_CHANGEDateTimePicker.Name = "dT_CHANGEDateTimePicker";
            this.dT_CHANGEDateTimePicker.Size = new Size(138, 22);
            this.dT_CHANGEDateTimePicker.TabIndex = 21;
            // 
            // dTDateTimePicker
            // 
            this.dTDateTimePicker.DataBindings.Add(new Binding("Value", this.oRDERBindingSource, "DT", true));
            this.dTDateTimePicker.Font = new Font("Tahoma", 10F);
            this.dTDateTimePicker.Location = new Point(128, 5);
            this.dTDateTimePicker.Name = "dTDateTimePicker";
            this.dTDateTimePicker.Size = new Size(154, 24);
            this.dTDateTimePicker.TabIndex = 1;
            this.dTDateTimePicker.ValueChanged += new EventHandler(this.SelectChange);
            // 
            // lbPodrazd
            // 
            this.lbPodrazd.AutoSize = true;
            this.lbPodrazd.Location = new Point(524, 70);
            this.lbPodrazd.Name = "lbPodrazd";
            this.lbPodrazd.Size = new Size(100, 14);
            this.lbPodrazd.TabIndex = 12;
            this.lbPodrazd.Text = "Подразделение:";
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataBindings.Add(new Binding("SelectedValue", this.oRDERBindingSource, "PODRAZD_ID", true));
            this.cbxPodrazd.DataSource = this.pODRAZDBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPodrazd.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbxPodrazd.FormattingEnabled = true;
            this.cbxPodrazd.Location = new Point(630, 65);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new Size(250, 24);
            this.cbxPodrazd.TabIndex = 13;
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            this.cbxPodrazd.SelectedIndexChanged += new EventHandler(this.SelectChange);
            // 
            // pODRAZDBindingSource
            // 
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.repairDataSet;
            // 
            // lbOrderper
            // 
            this.lbOrderper.AutoSize = true;
            this.lbOrderper.Location = new Point(32, 124);
            this.lbOrderper.Name = "lbOrderper";
            this.lbOrderper.Size = new Size(90, 14);
            this.lbOrderper.TabIndex = 17;
            this.lbOrderper.Text = "Готовый заказ:";
            // 
            // lbOrg
            // 
            this.lbOrg.AutoSize = true;
            this.lbOrg.Location = new Point(540, 10);
            this.lbOrg.Name = "lbOrg";
            this.lbOrg.Size = new Size(84, 14);
            this.lbOrg.TabIndex = 2;
            this.lbOrg.Text = "Организация:";
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataBindings.Add(new Binding("SelectedValue", this.oRDERBindingSource, "ORG_ID", true));
            this.cbxOrg.DataSource = this.oRGBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrg.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.Location = new Point(630, 5);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new Size(250, 24);
            this.cbxOrg.TabIndex = 3;
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new EventHandler(this.SelectChange);
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.repairDataSet;
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.BackColor = Color.AliceBlue;
            this.pnlUpWork.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUpWork.Controls.Add(this.butDown);
            this.pnlUpWork.Controls.Add(this.butUp);
            this.pnlUpWork.Controls.Add(this.butPrint);
            this.pnlUpWork.Controls.Add(this.butDelWork);
            this.pnlUpWork.Controls.Add(this.butEditWork);
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Dock = DockStyle.Top;
            this.pnlUpWork.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.pnlUpWork.Location = new Point(0, 0);
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new Size(924, 50);
            this.pnlUpWork.TabIndex = 3;
            // 
            // rASHODPRODUCTBindingSource
            // 
            this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.repairDataSet;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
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
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.repairDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // cLIENTTableAdapter
            // 
            this.cLIENTTableAdapter.ClearBeforeFill = false;
            // 
            // rASHODWORKBindingSource
            // 
            this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            // 
            // wORKBindingSource
            // 
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.repairDataSet;
            // 
            // wORKTableAdapter
            // 
            this.wORKTableAdapter.ClearBeforeFill = true;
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
            // fORMULABindingSource
            // 
            this.fORMULABindingSource.DataMember = "FORMULA";
            this.fORMULABindingSource.DataSource = this.repairDataSet;
            // 
            // fORMULATableAdapter
            // 
            this.fORMULATableAdapter.ClearBeforeFill = true;
            // 
            // WorkOrder
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(926, 672);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.oRDERBindingNavigator);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "WorkOrder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Оформление заказа";
            this.Load += new EventHandler(this.WorkOrder_Load);
            this.Shown += new EventHandler(this.WorkOrder_Shown);
            this.KeyDown += new KeyEventHandler(this.WorkOrder_KeyDown);
            this.pnlDown.ResumeLayout(false);
            this.cmPrint.ResumeLayout(false);
            ((ISupportInitialize)(this.repairDataSet)).EndInit();
            ((ISupportInitialize)(this.oRDERBindingSource)).EndInit();
            ((ISupportInitialize)(this.oRDERBindingNavigator)).EndInit();
            this.oRDERBindingNavigator.ResumeLayout(false);
            this.oRDERBindingNavigator.PerformLayout();
            ((ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.dgRashod)).EndInit();
            ((ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((ISupportInitialize)(this.rASHODBindingSource)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((ISupportInitialize)(this.sUMMANumericUpDown)).EndInit();
            ((ISupportInitialize)(this.cLIENTBindingSource)).EndInit();
            ((ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((ISupportInitialize)(this.oRGBindingSource)).EndInit();
            this.pnlUpWork.ResumeLayout(false);
            ((ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
            ((ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            ((ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
            ((ISupportInitialize)(this.wORKBindingSource)).EndInit();
            ((ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            ((ISupportInitialize)(this.fORMULABindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens the client editor with null, which creates a new client, and reloads CLIENT only
        /// if that dialog returns OK.
        /// </summary>
        private void butAddClient_Click(object sender, EventArgs e)
        {
            using (EditClient client = new EditClient(null))
            {
                if (client.ShowDialog() == DialogResult.OK)
                {
                    // The CLIENT adapter has ClearBeforeFill set to false, so the refill does not
                    // empty the table first and the rows already bound stay in place.
                    cLIENTTableAdapter.Fill(repairDataSet.CLIENT);
                    // The selection is cleared so the user picks the new entry; any SelectChange
                    // this raises finds no client and keeps the header fields editable.
                    cbxClient.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Same pattern as butAddClient_Click for organisations: new record, reload on OK, clear
        /// the choice.
        /// </summary>
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg org = new EditOrg(null))
            {
                if (org.ShowDialog() == DialogResult.OK)
                {
                    // The ORG adapter also has ClearBeforeFill false, so the table is refilled
                    // without being cleared first.
                    oRGTableAdapter.Fill(repairDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;

                }
            }
        }

        /// <summary>
        /// Same pattern for subdivisions; the PODRAZD adapter likewise keeps its rows during the
        /// refill.
        /// </summary>
        private void butAddPodrazd_Click(object sender, EventArgs e)
        {
            using (EditPodrazd podrazd = new EditPodrazd(null))
            {
                if (podrazd.ShowDialog() == DialogResult.OK)
                {
                    pODRAZDTableAdapter.Fill(repairDataSet.PODRAZD);
                    cbxPodrazd.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Copies a ready set into the current order. tEMPLATEPERBindingSource is a child of the
        /// ready set chosen in cbxOrderper through FK_TEMPLATEPER_ORDERPER, so it lists only that
        /// set's lines. Each line becomes a work row, and each work row gets copies of its
        /// template's materials and works.
        /// </summary>
        private void butAddTemplateper_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a set is chosen and that set has at least one line.
            if (cbxOrderper.SelectedIndex != -1 && tEMPLATEPERBindingSource.Current != null)
            {
                for (int i = 0; i < tEMPLATEPERBindingSource.Count; i++)
                {
                    // Moving the cursor line by line makes Current the line being copied.
                    tEMPLATEPERBindingSource.Position = i;
                    DataRowView drvPer = (DataRowView)tEMPLATEPERBindingSource.Current;

                    // rASHODBindingSource follows FK_RASHOD_ORDER, so AddNew creates the row under
                    // the current order.
                    DataRowView drvRashod = (DataRowView)rASHODBindingSource.AddNew();
                    drvRashod["TYPE_ID"] = drvPer["TYPE_ID"];
                    drvRashod["TEMPLATE_ID"] = drvPer["TEMPLATE_ID"];
                    drvRashod["WIDTH"] = drvPer["WIDTH"];
                    drvRashod["HEIGHT"] = drvPer["HEIGHT"];
                    drvRashod["COUNT"] = drvPer["COUNT"];
                    drvRashod["NUM"] = drvPer["NUM"];
                    drvRashod["NOMER"] = drvPer["NOMER"];

                    // Mono's AddNew does not make the new row current, so each new row commits itself.
                    drvRashod.EndEdit();

                    // Positioning the template source also moves its child sources,
                    // tEMPLATEPRODUCTBindingSource and tEMPLATEWORKBindingSource, onto this
                    // template's materials and works.
                    tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", drvPer["TEMPLATE_ID"]);
                    DataRowView drvTemplate = (DataRowView)tEMPLATEBindingSource.Current;

                    // A template with no material rows still gets its work rows: the works loop
                    // runs after this check.
                    if (tEMPLATEPRODUCTBindingSource.Current != null)
                    {
                        for (int j = 0; j < tEMPLATEPRODUCTBindingSource.Count; j++)
                        {
                            tEMPLATEPRODUCTBindingSource.Position = j;
                            DataRowView drvTemplateProduct = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                            // A material row in the template points to a product property; that
                            // property's unit (EDIZM) names the formula used for the quantities
                            // below.
                            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drvTemplateProduct["SVOISTVAPRODUCT_ID"]);
                            DataRowView drvSvtProd = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                            eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", drvSvtProd["EDIZM_ID"]);
                            DataRowView drvEdizm = (DataRowView)eDIZMBindingSource.Current;

                            // RASHOD_ID is copied explicitly from drvRashod, so the material
                            // belongs to the new work row even if that row is not the current one.
                            DataRowView drvRashodProduct = (DataRowView)rASHODPRODUCTBindingSource.AddNew();
                            drvRashodProduct["RASHOD_ID"] = drvRashod["RASHOD_ID"];
                            drvRashodProduct["SVOISTVAPRODUCT_ID"] = drvTemplateProduct["SVOISTVAPRODUCT_ID"];
                            // KOL and KOLF are both computed by temp.GetKolByFormula. It receives
                            // the same formula, the template's own width and height, and this
                            // line's width and height, and differs only in the template quantity
                            // passed last.
                            drvRashodProduct["KOL"] = temp.GetKolByFormula(drvEdizm["FORMULA_ID"], drvTemplate["WIDTH"], drvTemplate["HEIGHT"], drvPer["WIDTH"], drvPer["HEIGHT"], drvTemplateProduct["KOL"]);
                            drvRashodProduct["KOLF"] = temp.GetKolByFormula(drvEdizm["FORMULA_ID"], drvTemplate["WIDTH"], drvTemplate["HEIGHT"], drvPer["WIDTH"], drvPer["HEIGHT"], drvTemplateProduct["KOLF"]);
                            drvRashodProduct.EndEdit();
                        }
                    }

                    // Works are copied as they are, with quantity, price and sum taken from the
                    // template; no formula is applied.
                    for (int k = 0; k < tEMPLATEWORKBindingSource.Count; k++)
                    {
                        tEMPLATEWORKBindingSource.Position = k;
                        DataRowView drvTemplateWork = (DataRowView)tEMPLATEWORKBindingSource.Current;

                        DataRowView drvRashodWork = (DataRowView)rASHODWORKBindingSource.AddNew();
                        drvRashodWork["RASHOD_ID"] = drvRashod["RASHOD_ID"];
                        drvRashodWork["WORK_ID"] = drvTemplateWork["WORK_ID"];
                        drvRashodWork["KOL"] = drvTemplateWork["KOL"];
                        drvRashodWork["CEN"] = drvTemplateWork["CEN"];
                        drvRashodWork["SUMMA"] = drvTemplateWork["SUMMA"];
                        drvRashodWork.EndEdit();
                    }
                }
                // Mono's grid shows an extra empty row for each row added from code.
                rASHODBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Adding a work needs all three header choices, because the order key and the subdivision
        /// are passed to AddTemplates, which edits the shared dataset directly.
        /// </summary>
        private void butAddWork_Click(object sender, EventArgs e)
        {
            if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1 && cbxClient.SelectedIndex != -1)
            {
                DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                AddTemplates template = new AddTemplates(repairDataSet, drv["ORDER_ID"], cbxPodrazd.SelectedValue, true);
                if (template.ShowDialog() == DialogResult.OK)
                {
                    // SelectChange runs again so that, once the order has a work row, the
                    // ready-set choice is switched off.
                    SelectChange(sender, e);
                }
                else
                {
                    // On cancel, TEMPLATE and TEMPLATESIZES return to their last accepted state,
                    // which drops the edits the dialog made in those tables.
                    repairDataSet.TEMPLATE.RejectChanges();
                    repairDataSet.TEMPLATESIZES.RejectChanges();
                }
                template.Dispose();
            }
            else
            {
                MessageBox.Show("Заполните поля перед добавлением: организация, подразделение, заказчик!", "Внимание!");
            }
        }

        /// <summary>
        /// RemoveCurrent only changes the dataset. The row is deleted in the database by UpdateAll
        /// in butOk_Click, and SetChanges then stamps its order through the row's original
        /// ORDER_ID.
        /// </summary>
        private void butDelWork_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                rASHODBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Moves the selected work row one place down within its type. The grid is sorted by
        /// TYPE_ID and NOMER, so swapping NOMER with the next row reorders the view. Example: three
        /// rows of one type numbered 1, 2 and 3; selecting 2 and pressing the button gives it 3 and
        /// gives the other row 2, so it sorts below.
        /// </summary>
        private void butDown_Click(object sender, EventArgs e)
        {
            // The last row has no next row, so the button does nothing there.
            if (rASHODBindingSource.Current != null && rASHODBindingSource.Position != rASHODBindingSource.Count - 1)
            {
                object nomer = null;
                // The cursor steps forward and back so that neighbour is the next row and dr is the
                // original selected row.
                rASHODBindingSource.MoveNext();
                DataRowView neighbour = (DataRowView)rASHODBindingSource.Current;
                rASHODBindingSource.MovePrevious();
                DataRowView dr = (DataRowView)rASHODBindingSource.Current;
                // Rows of different types are never swapped, so a row cannot leave its type group.
                // If both NOMER values are equal, the swap changes nothing.
                if (dr["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    nomer = dr["NOMER"];
                    dr["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = nomer;
                    // EndEdit commits the two NOMER edits so that the sort is applied again.
                    rASHODBindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Mirror of butDown_Click: swaps NOMER with the previous row of the same type, so the
        /// selected row sorts one place higher.
        /// </summary>
        private void butUp_Click(object sender, EventArgs e)
        {
            // The first row has no previous row, so the button does nothing there.
            if (rASHODBindingSource.Current != null && rASHODBindingSource.Position != 0)
            {
                object nomer = null;
                // The cursor steps back and forward so that neighbour is the previous row and dr is the
                // original selected row.
                rASHODBindingSource.MovePrevious();
                DataRowView neighbour = (DataRowView)rASHODBindingSource.Current;
                rASHODBindingSource.MoveNext();
                DataRowView dr = (DataRowView)rASHODBindingSource.Current;
                if (dr["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    nomer = dr["NOMER"];
                    dr["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = nomer;
                    rASHODBindingSource.EndEdit();
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckChanges runs first, so rows it deletes are also seen by SetChanges and by
                // UpdateAll.
                this.CheckChanges();
                // Validate pushes the value of the focused control into its bound column before
                // the pending edits are committed.
                this.Validate();
                // The first EndEdit calls commit the user's pending edits, so that GetChanges in
                // SetChanges reports them.
                this.oRDERBindingSource.EndEdit();
                this.rASHODBindingSource.EndEdit();
                this.rASHODPRODUCTBindingSource.EndEdit();
                this.SetChanges();
                // SetChanges writes through DataRowView, which opens a new edit on the last row it
                // touched; these calls commit that edit before saving.
                this.oRDERBindingSource.EndEdit();
                this.rASHODBindingSource.EndEdit();
                this.rASHODPRODUCTBindingSource.EndEdit();
                // These handlers are attached once, also when a failed save is repeated. Each one
                // runs after a row is written and, for inserts only, overwrites the
                // row's key with the value the adapter's GetID method returns. Children that
                // copied the temporary key can then be matched to the stored parent.
                this.oRDERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedOrder);
                this.rASHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashod);
                this.rASHODPRODUCTTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashodproduct);
                this.oRDERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedOrder);
                this.rASHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashod);
                this.rASHODPRODUCTTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashodproduct);
                // UpdateAll saves every table whose adapter is set in tableAdapterManager. Besides
                // the order tables this includes TEMPLATE, TEMPLATEPER, ORDERPER, ORG, PODRAZD,
                // TYPE and USERS, in insert, update, delete order.
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                // Only a save that went through closes the order; after a failed one it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The error text and stack trace are handed to temp.SendSupport only if the user
                // answers OK.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Deletes every material row in RASHODPRODUCT whose SVOISTVAPRODUCT_ID is null, in any
        /// order loaded for the range. An unsaved row is removed outright; a stored one becomes
        /// Deleted and is removed by UpdateAll.
        /// </summary>
        private void CheckChanges()
        {
            DataRow[] rws = repairDataSet.RASHODPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
            if (rws.Length > 0)
            {
                for (int i = 0; i < rws.Length; i++)
                {
                    rws[i].Delete();
                }
            }
        }

        /// <summary>
        /// Modified orders and the orders of changed, added or deleted work rows are stamped here. New orders get their stamp in
        /// oRDERBindingSource_CurrentChanged instead. This method moves oRDERBindingSource and
        /// rASHODBindingSource, so the current order or work row may differ afterwards.
        /// </summary>
        private void SetChanges()
        {
            // GetChanges returns a copy holding only the modified rows, or null if there are none.
            // The copy serves only to collect keys; the stamps go onto the live row found through
            // oRDERBindingSource.
            RepairDataSet.ORDERDataTable order = (RepairDataSet.ORDERDataTable)repairDataSet.ORDER.GetChanges(DataRowState.Modified);
            if (order != null)
            {
                for (int i = 0; i < order.Rows.Count; i++)
                {
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order.Rows[i]["ORDER_ID"]);
                    DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                    drv["USER_ID"] = user;
                    drv["DT_CHANGE"] = System.DateTime.Now;
                }
            }

            // Added and deleted work rows also stamp their order; a deleted row keeps its order
            // only in its original version.
            RepairDataSet.RASHODDataTable rashod = (RepairDataSet.RASHODDataTable)repairDataSet.RASHOD.GetChanges();
            if (rashod != null)
            {
                for (int i = 0; i < rashod.Rows.Count; i++)
                {
                    // The row version is chosen because a Deleted row throws when its current
                    // values are read, and only its original version still holds ORDER_ID.
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", rashod.Rows[i]["ORDER_ID", rashod.Rows[i].RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]);
                    DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                    drv["USER_ID"] = user;
                    drv["DT_CHANGE"] = System.DateTime.Now;
                }
            }

            // Modified material rows reach their order in two steps: RASHOD_ID locates the work
            // row, and that row's ORDER_ID locates the order.
            RepairDataSet.RASHODPRODUCTDataTable rashodproduct = (RepairDataSet.RASHODPRODUCTDataTable)repairDataSet.RASHODPRODUCT.GetChanges(DataRowState.Modified);
            if (rashodproduct != null)
            {
                for (int i = 0; i < rashodproduct.Rows.Count; i++)
                {
                    rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", rashodproduct.Rows[i]["RASHOD_ID"]);
                    DataRowView drv1 = (DataRowView)rASHODBindingSource.Current; //заказ-наряд
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", drv1["ORDER_ID"]);
                    DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                    drv["USER_ID"] = user;
                    drv["DT_CHANGE"] = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// A double click on a row does the same as the Edit button and F4.
        /// </summary>
        private void dgRashod_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.butEditWork_Click(sender, e);
        }

        /// <summary>
        /// WorkEditTemplate receives the shared dataset and the current row's order and work keys,
        /// and edits those rows in place.
        /// </summary>
        private void butEditWork_Click(object sender, EventArgs e)
        {
            try
            {
                if (rASHODBindingSource.Current != null)
                {
                    DataRowView drv = (DataRowView)rASHODBindingSource.Current;
                    WorkEditTemplate template = new WorkEditTemplate(repairDataSet, drv["ORDER_ID"], drv["RASHOD_ID"]);
                    if (template.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, the work, material and work-entry sources commit their pending
                        // edits so that SetChanges and UpdateAll see them later.
                        rASHODBindingSource.EndEdit();
                        rASHODPRODUCTBindingSource.EndEdit();
                        rASHODWORKBindingSource.EndEdit();
                    }
                    template.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// A null DT marks an order that has not been filled in yet: the new row from
        /// WorkOrder_Load or one added with the navigator's Add button. Orders that already have DT
        /// are left unchanged.
        /// </summary>
        private void oRDERBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (oRDERBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                if (Convert.IsDBNull(drv["DT"]))
                {
                    drv["DT"] = date;
                    drv["DT_CLOSE"] = date;
                    drv["USER_ID"] = user;
                    drv["DT_CHANGE"] = System.DateTime.Now;
                    // EndEdit commits the defaults at once, so the bound date pickers and editor
                    // box show them.
                    oRDERBindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Runs for each ORDER row written by UpdateAll; only inserts are handled, and updates and
        /// deletes keep their keys.
        /// </summary>
        private void OnRowUpdatedOrder(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDER_ID"] = this.oRDERTableAdapter.GetIDOrder();
            }
        }

        /// <summary>
        /// Same as OnRowUpdatedOrder for work rows: an inserted row's RASHOD_ID is replaced with
        /// the value GetIDRashod returns.
        /// </summary>
        private void OnRowUpdatedRashod(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["RASHOD_ID"] = this.rASHODTableAdapter.GetIDRashod();
            }
        }

        /// <summary>
        /// Same for material rows, using GetIDRashodproduct on RASHODPRODUCT_ID.
        /// </summary>
        private void OnRowUpdatedRashodproduct(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["RASHODPRODUCT_ID"] = this.rASHODPRODUCTTableAdapter.GetIDRashodproduct();
            }
        }

        /// <summary>
        /// Handler shared by the organisation, subdivision and client combo boxes and the creation
        /// date picker; WorkOrder_Shown and butAddWork_Click also call it.
        /// </summary>
        private void SelectChange(object sender, EventArgs e)
        {
            // Bound combo boxes raise SelectedIndexChanged while data is loaded and bound. Those
            // calls are ignored until the form has focus or an active control (Mono may report no
            // focus as a drop-down list closes), and WorkOrder_Shown runs the check once on display.
            if (ContainsFocus || ActiveControl != null)
            {
                // All three choices made: the header is locked and the grid is enabled. Any choice
                // missing: the header is unlocked and the grid disabled.
                if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1 && cbxClient.SelectedIndex != -1)
                {
                    // Mono does not validate a focused combo box as it is disabled, so its choice is written here.
                    this.ValidateChildren();
                    this.dgRashod.Enabled = true;
                    this.dgRashod.BackgroundColor = Color.AliceBlue;
                    this.cbxOrg.Enabled = false;
                    this.butAddOrg.Enabled = false;
                    this.cbxPodrazd.Enabled = false;
                    this.butAddPodrazd.Enabled = false;
                    this.cbxClient.Enabled = false;
                    this.butAddClient.Enabled = false;
                    // EndEdit writes the three choices into the order row, and ResetBindings(true)
                    // refreshes every control bound to it, metadata included.
                    this.oRDERBindingSource.EndEdit();
                    this.oRDERBindingSource.ResetBindings(true);

                    // A ready set can be loaded only while the order has no work rows;
                    // rASHODBindingSource_CurrentChanged keeps this rule up to date as rows come
                    // and go.
                    if (rASHODBindingSource.Current == null)
                    {
                        this.cbxOrderper.Enabled = true;
                        this.butAddTemplateper.Enabled = true;
                        // SelectedValue is added to the string as text. With organisation 3 and
                        // subdivision 7 the filter reads "ORG_ID = 3 AND PODRAZD_ID = 7", so only
                        // sets for that pair are listed.
                        this.oRDERPERBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue + " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
                        // No set stays preselected after the filter changes, so the load button
                        // acts only on a set the user picks.
                        this.cbxOrderper.SelectedIndex = -1;
                    }
                    else
                    {
                        this.cbxOrderper.Enabled = false;
                        this.butAddTemplateper.Enabled = false;
                    }
                }
                else
                {
                    // Undoing any header choice unlocks the header and disables the grid and the
                    // ready-set controls.
                    this.dgRashod.Enabled = false;
                    this.dgRashod.BackgroundColor = Color.LightGray;
                    this.cbxOrg.Enabled = true;
                    this.butAddOrg.Enabled = true;
                    this.cbxPodrazd.Enabled = true;
                    this.butAddPodrazd.Enabled = true;
                    this.cbxClient.Enabled = true;
                    this.butAddClient.Enabled = true;
                    this.cbxOrderper.Enabled = false;
                    this.butAddTemplateper.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reference tables are filled first and the order tables last, parents before children, so
        /// each child row can find its parent through the relations.
        /// </summary>
        private void WorkOrder_Load(object sender, EventArgs e)
        {
            try
            {
                this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(this.repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                this.uSERSTableAdapter.Fill(this.repairDataSet.USERS);
                this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                this.oRDERPERTableAdapter.Fill(this.repairDataSet.ORDERPER);
                this.tEMPLATEPERTableAdapter.Fill(this.repairDataSet.TEMPLATEPER);
                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                this.tEMPLATEPRODUCTTableAdapter.Fill(this.repairDataSet.TEMPLATEPRODUCT);
                this.tEMPLATEWORKTableAdapter.Fill(this.repairDataSet.TEMPLATEWORK);
                // ORDER, RASHOD, RASHODPRODUCT and RASHODWORK are all filled for the same dtBeg to
                // dtEnd range.
                this.oRDERTableAdapter.FillByDate(this.repairDataSet.ORDER, this.dtBeg, this.dtEnd);
                this.rASHODTableAdapter.FillByDate(this.repairDataSet.RASHOD, this.dtBeg, this.dtEnd);
                this.rASHODPRODUCTTableAdapter.FillByDate(this.repairDataSet.RASHODPRODUCT, this.dtBeg, this.dtEnd);
                this.rASHODWORKTableAdapter.FillByDate(this.repairDataSet.RASHODWORK, this.dtBeg, this.dtEnd);

                // An existing order is opened by moving the cursor to its key.
                if (this.order != null)
                {
                    this.oRDERBindingSource.Position = this.oRDERBindingSource.Find("ORDER_ID", this.order);
                }
                else
                {
                    // A new order is appended and made current; its defaults come from
                    // oRDERBindingSource_CurrentChanged.
                    this.repairDataSet.ORDER.AddORDERRow(this.repairDataSet.ORDER.NewORDERRow());
                    this.oRDERBindingSource.MoveLast();
                    // Mono raises no CurrentChanged when the first row enters an empty list, nor fills the controls.
                    this.oRDERBindingSource_CurrentChanged(sender, e);
                    this.oRDERBindingSource.ResetBindings(false);
                }
                // Mono clears these members while the orders are still empty in InitializeComponent.
                this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
                this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
                // The up and down buttons depend on this sort: NOMER decides the order of rows
                // within each TYPE_ID.
                this.rASHODBindingSource.Sort = "TYPE_ID, NOMER";
                // Mono binds grid columns only when the grid gets its source, before the data was loaded.
                this.dgRashod.DataSource = null;
                this.dgRashod.DataSource = this.rASHODBindingSource;
                // No ready set is preselected when the form opens.
                this.cbxOrderper.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // If a fill fails, the remaining steps are skipped; the form still opens after the
                // optional support report.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Keeps the ready-set controls matched to whether the order has work rows. Example:
        /// deleting the only work row leaves Current null, so the set choice and its button become
        /// available again.
        /// </summary>
        private void rASHODBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // The check needs focus and a locked header, so changes of Current during loading and
            // binding are ignored.
            if (this.ContainsFocus && (this.cbxOrg.SelectedIndex != -1 && this.cbxPodrazd.SelectedIndex != -1) && (this.cbxClient.SelectedIndex != -1))
            {
                if (this.rASHODBindingSource.Current != null)
                {
                    this.cbxOrderper.Enabled = false;
                    this.butAddTemplateper.Enabled = false;
                }
                else
                {
                    this.cbxOrderper.Enabled = true;
                    this.butAddTemplateper.Enabled = true;
                }
            }
        }

        private void WorkOrder_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown before the form holds the focus.
            this.Focus();
            // SelectChange is run once on display. An existing order with all three choices opens
            // locked with the grid enabled; a new order opens with the header editable.
            this.SelectChange(sender, e);
        }

        #region Печать
        /// <summary>
        /// Prints the order's contents by creation date and key, with the organisation and
        /// subdivision names taken from the combo boxes' text.
        /// </summary>
        private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                    call.SostavOrders(Convert.ToDateTime(drv["DT"]), drv["ORDER_ID"], null, null, cbxOrg.Text, cbxPodrazd.Text);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Prints the technological card of the current row's template, using the template's own
        /// width and height.
        /// </summary>
        private void технологическаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)rASHODBindingSource.Current;
                // Find moves tEMPLATEBindingSource, which also feeds the grid's work-name column
                // and the template child sources.
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", drv["TEMPLATE_ID"]);
                DataRowView drvTemplate = (DataRowView)tEMPLATEBindingSource.Current;
                call.TehKartaTemplate(drv["TEMPLATE_ID"], cbxPodrazd.Text, drvTemplate["TITLE"], drvTemplate["TEHKARTA"], drvTemplate["NUM"], drvTemplate["WIDTH"], drvTemplate["HEIGHT"]);
            }
        }

        /// <summary>
        /// Prints the card for this particular work row: the RASHOD_ID and the row's own width and
        /// height are used in place of the template's.
        /// </summary>
        private void технологическаяКартаЗаказToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)rASHODBindingSource.Current;
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", drv["TEMPLATE_ID"]);
                DataRowView drvTemplate = (DataRowView)tEMPLATEBindingSource.Current;
                call.TehKartaOrder(drv["RASHOD_ID"], cbxPodrazd.Text, drvTemplate["TITLE"], drvTemplate["TEHKARTA"], drvTemplate["NUM"], drv["WIDTH"], drv["HEIGHT"]);
            }
        }

        /// <summary>
        /// Runs only when the order has at least one work row, but all values passed come from the
        /// current order and the header combo boxes.
        /// </summary>
        private void накладнаяНаВыдачуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                call.NaklGif(Convert.ToDateTime(drv["DT"]), drv["ORDER_ID"], cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, null, cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
            }
        }

        /// <summary>
        /// Looks up the organisation, client and subdivision names through their binding sources,
        /// found by the order's stored keys.
        /// </summary>
        private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView drvOrder = (DataRowView)oRDERBindingSource.Current;
                    // These sources also feed the header combo boxes, which are bound to the same
                    // keys, so moving them to the order's own values keeps the choices shown.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", drvOrder["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", drvOrder["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", drvOrder["PODRAZD_ID"]);
                    DataRowView drvOrg = (DataRowView)oRGBindingSource.Current;
                    DataRowView drvClient = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView drvPodrazd = (DataRowView)pODRAZDBindingSource.Current;
                    call.NaklGifOrder(drvOrder["ORDER_ID"], null, drvOrder["DT"], drvOrg["TITLE"], drvClient["TITLE"], drvPodrazd["TITLE"], drvOrder["SUMMA"], drvOrder["DT_CLOSE"], drvOrder["COMMENT"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// The print menu opens under the button, and the button stays highlighted while the menu
        /// is shown.
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            butPrint.BackColor = Color.LightGreen;
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        /// <summary>
        /// When the menu closes by any means, the button's normal colour is restored.
        /// </summary>
        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.butPrint.BackColor = Color.AliceBlue;
        }
        #endregion

        #region Горячие клавиши
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Delete in a
        /// text or number field stays with the field.
        /// </summary>
        private void WorkOrder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                #region Горячие клавиши (Основные операции)
                // F3 follows the same rule as the Add button: all three header choices are needed.
                case Keys.F3:
                    butAddWork_Click(sender, e);
                    break;
                // F4 edits the current work row, like the Edit button and a double click.
                case Keys.F4:
                    butEditWork_Click(sender, e);
                    break;
                case Keys.Delete:
                    if (!(ActiveControl is TextBoxBase || ActiveControl is UpDownBase))
                        butDelWork_Click(sender, e);
                    break;
                    #endregion
            }
        } 
        #endregion
    }
}
