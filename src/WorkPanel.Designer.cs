using System;
using System.Drawing;
using System.Windows.Forms;
using Reports;

namespace RepairApartment
{
    public partial class WorkPanel : Form
    {
        Template temp = new Template();
        ReportsTemplate call = new ReportsTemplate(RepairApartment.Properties.Settings.Default.RepairConnectionString);
        Button[] butMain, butSvt, butSpr;
        int indexbut = 0;

        //Права и логин
        object user = Properties.Settings.Default.user;
        object task = null, template = null;

        bool show = true;

        private System.ComponentModel.IContainer components;
        private Panel pnlTitle;
        private TabControl tabGeneral;
        private TabPage tabWork;
        private Panel pnlTitleWork;
        private DataGridView dgWork;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem toolStripДобавить;
        private ToolStripMenuItem toolStripИзменить;
        private ToolStripMenuItem toolStripУдалить;
        private Panel pnlUpWork;
        private Button butCopyOrder;
        private ContextMenuStrip cmCopy;
        private ToolStripMenuItem копироватьШаблонtoolStripMenu;
        private ToolStripMenuItem копироватьШаблоныToolStripMenuItem;
        private ToolStripMenuItem копироватьЗаказToolStripMenuItem;
        private ToolStripMenuItem копироватьНаДатуToolStripMenuItem;
        private ImageList img;
        private ToolTip toolTp;
        private Button butPrint;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem составЗаказаToolStripMenuItem;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловToolStripMenuItem;
        private ToolStripMenuItem анализВыполненияКонтрактаToolStripMenuItem;
        private TextBox txtNumSearch;
        private Label lbNumSearch;
        private Button butDelWork;
        private Button butKorWork;
        private Button butAddWork;
        private Panel pnlLeftWork;
        private Button butInv;
        private Button butKontract;
        private Button butPrihod;
        private Button butOrder;
        private TabPage tabReport;
        private Panel pnlPrint;
        private TreeView tvGeneral;
        private ImageList imgPrint;
        private Panel pnlChart;
        private Panel pnlTitleChart;
        private Panel pnlRightChart;
        private TreeView tvChartMain;
        private TabPage tabSvoistva;
        private Panel pnlTitleSvt;
        private DataGridView dgSvt;
        private Panel pnlUpSvt;
        private TextBox txtSvtSearch;
        private Label lbSvtSearch;
        private Button butDelSvt;
        private Button butKorSvt;
        private Button butAddSvt;
        private Panel pnlLeftSvt;
        private Button butOrderper;
        private Button butTemplate;
        private Button butSvtProd;
        private TabPage tabSpr;
        private Panel pnlTitleSpr;
        private DataGridView dgSpr;
        private Panel pnlUpSpr;
        private TextBox txtSearchSpr;
        private Label lbSearchSpr;
        private Button butDelSpr;
        private Button butKorSpr;
        private Button butAddSpr;
        private Panel pnlLeftSpr;
        private Button butPostavshik;
        private Button butOrg;
        private GroupBox gbSettings;
        private GroupBox gbNews;
        private WebBrowser rtbNews;
        private ProgressBar pb;
        private CheckBox chkUsers;
        private Label lbSostoyanie;
        private Label lbKontract;
        public ComboBox cbxKontract;
        private Button butRefresh;
        private Label lbPodrazdelenie;
        private Label lbPostavshik;
        private Label lbOrg;
        public ComboBox cbxPostavshik;
        public ComboBox cbxPodrazd;
        public ComboBox cbxOrg;
        private Label lbPO;
        private Label lbdtBeg;
        private Label lbdtThis;
        private DateTimePicker dtEnd;
        private DateTimePicker dtBeg;
        private DateTimePicker dtThis;
        private Panel pnlDown;
        private MenuStrip orderSett;
        private ToolStripMenuItem настройкаToolStripMenuItem;
        private ToolStripMenuItem сменитьПользователяToolStripMenuItem;
        private ToolStripMenuItem справкаToolStripMenuItem;
        private ToolStripMenuItem оПрограммеToolStripMenuItem;
        private ToolStripMenuItem обновлениеПрограммыToolStripMenuItem;
        private RepairDataSet repairDataSet;
        private BindingSource oRDERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        private RepairApartment.RepairDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        private BindingSource oRGBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private BindingSource pODRAZDBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private BindingSource uSERSBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.PRIHODTableAdapter pRIHODTableAdapter;
        private BindingSource pRIHODBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.KONTRACTTableAdapter kONTRACTTableAdapter;
        private BindingSource kONTRACTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private BindingSource pOSTAVSHIKBindingSource;
        private BindingSource pRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private BindingSource eDIZMBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private BindingSource tEMPLATEBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private BindingSource oRDERPERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private BindingSource tYPEBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private BindingSource iNVENTORYBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.INVENTORYTableAdapter iNVENTORYTableAdapter;
        private Button butCopy;
        private BindingSource cHARTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.CHARTTableAdapter cHARTTableAdapter;
        private BindingSource oRG_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.ORG_FLTTableAdapter oRG_FLTTableAdapter;
        private BindingSource pOSTAVSHIK_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.POSTAVSHIK_FLTTableAdapter pOSTAVSHIK_FLTTableAdapter;
        private BindingSource pODRAZD_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.PODRAZD_FLTTableAdapter pODRAZD_FLTTableAdapter;
        private BindingSource kONTRACT_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.KONTRACT_FLTTableAdapter kONTRACT_FLTTableAdapter;
        private BindingSource tEMPLATEPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private BindingSource tEMPLATEPERBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        private RepairApartment.RepairDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private RepairApartment.RepairDataSetTableAdapters.TableAdapterManager tableCopyTemplate;
        private RepairApartment.RepairDataSetTableAdapters.TableAdapterManager tableCopyOrderper;
        private BindingSource rASHODBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        private BindingSource rASHODPRODUCTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private RepairApartment.RepairDataSetTableAdapters.TableAdapterManager tableCopyOrder;
        private RepairApartment.RepairDataSetTableAdapters.SALDOTableAdapter sALDOTableAdapter;
        private BindingSource sALDOBindingSource;
        private BindingSource sETTINGSBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.SETTINGSTableAdapter sETTINGSTableAdapter;
        private Button butProduct;
        private Button butEdizm;
        private Button butType;
        private Button butPodrazd;
        private Button butClient;
        private BindingSource cLIENTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.CLIENTTableAdapter cLIENTTableAdapter;
        private Label lbClient;
        public ComboBox cbxClient;
        private BindingSource cLIENT_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.CLIENT_FLTTableAdapter cLIENT_FLTTableAdapter;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCount;
        private BindingSource cHARTDATEBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.CHARTDATETableAdapter cHARTDATETableAdapter;
        private TabPage tabCalendar;
        private GroupBox gbInfo;
        private Label lbTaskBeg;
        private DateTimePicker dtInfoBeg;
        private TextBox txtInfo;
        private SplitContainer scCalendar;
        private Panel pnlTask;
        private System.Windows.Forms.Calendar.Calendar dgTasks;
        private Panel pnlCalendar;
        private System.Windows.Forms.Calendar.MonthView monthView;
        private BindingSource tASKSBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private Timer tmr;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem;
        private Button butWork;
        private BindingSource wORKBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private BindingSource rASHODWORKBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private BindingSource tEMPLATEWORKBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private Label lbType;
        public ComboBox cbxType;
        private BindingSource tYPE_FLTBindingSource;
        private RepairApartment.RepairDataSetTableAdapters.TYPE_FLTTableAdapter tYPE_FLTTableAdapter;
        private Button sendCalendar;
        private ToolStripMenuItem выполненныхРаботПоЗаказуToolStripMenuItem;
        private BindingSource fORMULABindingSource;
        private RepairApartment.RepairDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;

        public WorkPanel()
        {
            InitializeComponent();
            tASKSTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(OnRowUpdated);
        }

        //********************************Инициализация***************************************
        void InitButt()
        {
            butMain = new Button[] { butOrder, butPrihod, butKontract, butInv };
            butSvt = new Button[] { butSvtProd, butTemplate, butOrderper };
            butSpr = new Button[] { butOrg, butPostavshik, butClient, butPodrazd, butType, butEdizm, butProduct, butWork};
        }

        //********************************Главное***************************************
        private void WorkPanel_Load(object sender, EventArgs e)
        {
            try
            {
                InitButt();

                //Подключение и загрузка dtbase
                dgWork.AutoGenerateColumns = false;
                dgSvt.AutoGenerateColumns = false;
                dgSpr.AutoGenerateColumns = false;

                this.uSERSTableAdapter.Fill(this.repairDataSet.USERS);

                this.tASKSTableAdapter.FillUser(this.repairDataSet.TASKS, Convert.ToInt32(user));
                this.sETTINGSTableAdapter.Fill(this.repairDataSet.SETTINGS);

                this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                this.pOSTAVSHIKTableAdapter.Fill(this.repairDataSet.POSTAVSHIK);
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);

                this.wORKTableAdapter.Fill(repairDataSet.WORK);
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);

                this.sVOISTVAPRODUCTTableAdapter.Fill(repairDataSet.SVOISTVAPRODUCT);
                this.tEMPLATETableAdapter.Fill(repairDataSet.TEMPLATE);
                this.oRDERPERTableAdapter.Fill(repairDataSet.ORDERPER);

                dtThis_ValueChanged(sender, e);

                //Для основной работы
                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                this.iNVENTORYTableAdapter.FillByDate(this.repairDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                this.oRDERTableAdapter.FillByDate(this.repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);

                //Обобщение
                butRefresh_Click(sender, e);

                //Поиск первой задачи и выделение
                temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
            }
            catch (Exception error)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(error.Message, error.StackTrace);
                }
            }
        }

        private void tabGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        RefreshSources();
                        switch (indexbut)
                        {
                            case 0:
                                temp.RefreshButt(butMain, butOrder.Tag);
                                loadbutOrder();
                                break;
                            case 1:
                                temp.RefreshButt(butMain, butPrihod.Tag);
                                loadbutPrihod();
                                break;
                            case 2:
                                temp.RefreshButt(butMain, butKontract.Tag);
                                loadbutKontract();
                                break;
                            case 3:
                                temp.RefreshButt(butMain, butInv.Tag);
                                loadbutInv();
                                break;
                        }
                        break;
                    case 1:
                        RefreshSources();
                        cHARTTableAdapter.FillPodrazd(repairDataSet.CHART, dtBeg.Value, dtEnd.Value);

                        this.cHARTDATETableAdapter.Fill(repairDataSet.CHARTDATE, dtBeg.Value, dtEnd.Value);
                        this.chart.DataBind();
                        this.chartCount.DataBind();
                        break;
                    case 2:
                        RefreshSources();
                        switch (indexbut)
                        {
                            case 4:
                                temp.RefreshButt(butSvt, butSvtProd.Tag);
                                loadbutSvtProd();
                                break;
                            case 5:
                                temp.RefreshButt(butSvt, butTemplate.Tag);
                                loadbutTemplate();
                                break;
                            case 6:
                                temp.RefreshButt(butSvt, butOrderper.Tag);
                                loadbutOrderper();
                                break;
                        }
                        break;
                    case 3:
                        switch (indexbut)
                        {
                            //Организация
                            case 7:
                                temp.RefreshButt(butSpr, butOrg.Tag);
                                loadbutOrg();
                                break;
                            //Поставщик
                            case 8:
                                temp.RefreshButt(butSpr, butPostavshik.Tag);
                                loadbutPostavshik();
                                break;
                            //Заказчик
                            case 9:
                                temp.RefreshButt(butSpr, butClient.Tag);
                                loadbutClient();
                                break;
                            //Подразделение
                            case 10:
                                temp.RefreshButt(butSpr, butPodrazd.Tag);
                                loadbutPodrazd();
                                break;
                            //Тип документа
                            case 11:
                                temp.RefreshButt(butSpr, butType.Tag);
                                loadbutType();
                                break;
                            //Единица измерения
                            case 12:
                                temp.RefreshButt(butSpr, butEdizm.Tag);
                                loadbutEdizm();
                                break;
                            //Строительный материал
                            case 13:
                                temp.RefreshButt(butSpr, butProduct.Tag);
                                loadbutProduct();
                                break;
                            case 14:
                                temp.RefreshButt(butSpr, butWork.Tag);
                                loadbutWork();
                                break;
                        }
                        break;

                    case 4:
                        temp.LoadItems(dgTasks, tASKSBindingSource);
                        break;
                }

                RefreshIcon();
            }
            catch (Exception error)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(error.Message, error.StackTrace);
                }
            }
        }

        private void butOrder_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = false;
            lbNumSearch.Visible = false;
            indexbut = 0;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butPrihod_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 1;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butKontract_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 2;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butInv_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 3;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butSvtProd_Click(object sender, EventArgs e)
        {
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 4;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butTemplate_Click(object sender, EventArgs e)
        {
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 5;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butOrderper_Click(object sender, EventArgs e)
        {
            txtSvtSearch.Visible = false;
            lbSvtSearch.Visible = false;
            indexbut = 6;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butOrg_Click(object sender, EventArgs e)
        {
            indexbut = 7;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butPostavshik_Click(object sender, EventArgs e)
        {
            indexbut = 8;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butClient_Click(object sender, EventArgs e)
        {
            indexbut = 9;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butPodrazd_Click(object sender, EventArgs e)
        {
            indexbut = 10;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butType_Click(object sender, EventArgs e)
        {
            indexbut = 11;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butEdizm_Click(object sender, EventArgs e)
        {
            indexbut = 12;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butProduct_Click(object sender, EventArgs e)
        {
            indexbut = 13;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }
        private void butWork_Click(object sender, EventArgs e)
        {
            indexbut = 14;
            this.tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void RefreshIcon()
        {
            switch (tabGeneral.SelectedIndex)
            {
                //Основное
                case 0:
                    //Приказы
                    if (butOrder.BackColor == Color.Gold)
                    {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = true;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = true;

                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = true;

                        cmPrint.Items[0].Visible = true;
                        cmPrint.Items[1].Visible = true;
                        cmPrint.Items[2].Visible = true;
                        cmPrint.Items[3].Visible = true;
                        cmPrint.Items[4].Visible = false;
                    }
                    //Приходы
                    else if (butPrihod.BackColor == Color.Gold)
                    {
                        cbxKontract.Enabled = true;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    //Контракты
                    else if (butKontract.BackColor == Color.Gold)
                    {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = false;

                        cmPrint.Items[0].Visible = false;
                        cmPrint.Items[1].Visible = false;
                        cmPrint.Items[2].Visible = false;
                        cmPrint.Items[3].Visible = false;
                        cmPrint.Items[4].Visible = true;
                    }
                    //Инвентаризация
                    else
                    {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    break;

                //Сводные данные
                case 2:
                    //Шаблоны заказов и приказов
                    if (butTemplate.BackColor == Color.Gold)
                    {
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = true;
                        cmCopy.Items[1].Visible = true;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = false;
                    }
                    else if (butOrderper.BackColor == Color.Gold)
                    {
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = true;
                        cmCopy.Items[3].Visible = false;
                    }
                    else
                        butCopy.Visible = false;
                    break;
            }
        }


        void AddColumnComboBox(DataGridView data, string id, string value, string head, Object source,
            DataGridViewContentAlignment align, bool fill)
        {
            DataGridViewComboBoxColumn dgvColumn = new DataGridViewComboBoxColumn();
            dgvColumn.Name = id;
            dgvColumn.HeaderText = head;
            dgvColumn.DefaultCellStyle.Alignment = align;
            dgvColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

            if (fill)
                dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgvColumn.DataPropertyName = id;
            dgvColumn.DataSource = source;
            dgvColumn.DisplayMember = value;
            dgvColumn.ValueMember = id;
            data.Columns.Add(dgvColumn);
        }

        void AddColumnTextBox(DataGridView data, string value, string head,
            DataGridViewContentAlignment align, Object format, bool fill)
        {
            DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
            dgvColumn.Name = value;
            dgvColumn.HeaderText = head;
            dgvColumn.DefaultCellStyle.Alignment = align;
            
            if (format != null)
                dgvColumn.DefaultCellStyle.Format = format.ToString();
            
            if (fill)
                dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            
            dgvColumn.DataPropertyName = value;
            data.Columns.Add(dgvColumn);
        }
    }
}
