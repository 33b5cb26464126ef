namespace RepairApartment
{
    partial class EditOrderper
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditOrderper));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.технологическаяКартаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTp = new System.Windows.Forms.ToolTip(this.components);
            this.butAddPodr = new System.Windows.Forms.Button();
            this.butAddOrg = new System.Windows.Forms.Button();
            this.butUp = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.butDelWork = new System.Windows.Forms.Button();
            this.butAddWork = new System.Windows.Forms.Button();
            this.butDown = new System.Windows.Forms.Button();
            this.repairDataSet = new RepairApartment.RepairDataSet();
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERTableAdapter = new RepairApartment.RepairDataSetTableAdapters.ORDERPERTableAdapter();
            this.tableAdapterManager = new RepairApartment.RepairDataSetTableAdapters.TableAdapterManager();
            this.tEMPLATEPERTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.oRDERPERBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.tITLELabel = new System.Windows.Forms.Label();
            this.lbPodrazd = new System.Windows.Forms.Label();
            this.cbxPodrazd = new System.Windows.Forms.ComboBox();
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbOrg = new System.Windows.Forms.Label();
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.dgTemplateper = new System.Windows.Forms.DataGridView();
            this.tEMPLATEPERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oRDERPERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tYPEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOUNTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOMERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlUpWork = new System.Windows.Forms.Panel();
            this.oRGTableAdapter = new RepairApartment.RepairDataSetTableAdapters.ORGTableAdapter();
            this.pODRAZDTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PODRAZDTableAdapter();
            this.tYPETableAdapter = new RepairApartment.RepairDataSetTableAdapters.TYPETableAdapter();
            this.tEMPLATETableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMTableAdapter = new RepairApartment.RepairDataSetTableAdapters.EDIZMTableAdapter();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new RepairApartment.RepairDataSetTableAdapters.PRODUCTTableAdapter();
            this.fORMULABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fORMULATableAdapter = new RepairApartment.RepairDataSetTableAdapters.FORMULATableAdapter();
            this.pnlDown.SuspendLayout();
            this.cmPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingNavigator)).BeginInit();
            this.oRDERPERBindingNavigator.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            this.pnlUpWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 538);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(840, 34);
            this.pnlDown.TabIndex = 5;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::RepairApartment.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(698, 0);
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
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::RepairApartment.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.BackColor = System.Drawing.Color.AliceBlue;
            this.cmPrint.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.технологическаяКартаToolStripMenuItem});
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmPrint.Size = new System.Drawing.Size(208, 26);
            this.cmPrint.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmPrint_Closed);
            // 
            // технологическаяКартаToolStripMenuItem
            // 
            this.технологическаяКартаToolStripMenuItem.Image = global::RepairApartment.Properties.Resources.misc_green;
            this.технологическаяКартаToolStripMenuItem.Name = "технологическаяКартаToolStripMenuItem";
            this.технологическаяКартаToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.технологическаяКартаToolStripMenuItem.Text = "Технологическая карта";
            this.технологическаяКартаToolStripMenuItem.Click += new System.EventHandler(this.технологическаяКартаToolStripMenuItem_Click);
            // 
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // butAddPodr
            // 
            this.butAddPodr.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddPodr.Image = global::RepairApartment.Properties.Resources.add_spr;
            this.butAddPodr.Location = new System.Drawing.Point(796, 67);
            this.butAddPodr.Name = "butAddPodr";
            this.butAddPodr.Size = new System.Drawing.Size(26, 26);
            this.butAddPodr.TabIndex = 7;
            this.butAddPodr.TabStop = false;
            this.toolTp.SetToolTip(this.butAddPodr, "Добавить новую запись справочника");
            this.butAddPodr.UseVisualStyleBackColor = false;
            this.butAddPodr.Click += new System.EventHandler(this.butAddPodr_Click);
            // 
            // butAddOrg
            // 
            this.butAddOrg.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddOrg.Image = global::RepairApartment.Properties.Resources.add_spr;
            this.butAddOrg.Location = new System.Drawing.Point(796, 37);
            this.butAddOrg.Name = "butAddOrg";
            this.butAddOrg.Size = new System.Drawing.Size(26, 26);
            this.butAddOrg.TabIndex = 6;
            this.butAddOrg.TabStop = false;
            this.toolTp.SetToolTip(this.butAddOrg, "Добавить новую запись справочника\r\n");
            this.butAddOrg.UseVisualStyleBackColor = false;
            this.butAddOrg.Click += new System.EventHandler(this.butAddOrg_Click);
            // 
            // butUp
            // 
            this.butUp.BackColor = System.Drawing.Color.AliceBlue;
            this.butUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.butUp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butUp.Image = global::RepairApartment.Properties.Resources.up;
            this.butUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butUp.Location = new System.Drawing.Point(264, 0);
            this.butUp.Name = "butUp";
            this.butUp.Size = new System.Drawing.Size(88, 48);
            this.butUp.TabIndex = 3;
            this.butUp.Text = "Строка вверх";
            this.butUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butUp, "Поднять выделеную запись на позицию вверх");
            this.butUp.UseVisualStyleBackColor = false;
            this.butUp.Click += new System.EventHandler(this.butUp_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.AliceBlue;
            this.butPrint.ContextMenuStrip = this.cmPrint;
            this.butPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.Image = global::RepairApartment.Properties.Resources.print;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butPrint.Location = new System.Drawing.Point(176, 0);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(88, 48);
            this.butPrint.TabIndex = 2;
            this.butPrint.Text = "Распечатать";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butPrint, "Печать выходных форм");
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butDelWork
            // 
            this.butDelWork.BackColor = System.Drawing.Color.AliceBlue;
            this.butDelWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelWork.Image = global::RepairApartment.Properties.Resources.delete;
            this.butDelWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelWork.Location = new System.Drawing.Point(88, 0);
            this.butDelWork.Name = "butDelWork";
            this.butDelWork.Size = new System.Drawing.Size(88, 48);
            this.butDelWork.TabIndex = 1;
            this.butDelWork.Text = "Удалить (Del)";
            this.butDelWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelWork, "Удалить выбранную работу");
            this.butDelWork.UseVisualStyleBackColor = false;
            this.butDelWork.Click += new System.EventHandler(this.butDelWork_Click);
            // 
            // butAddWork
            // 
            this.butAddWork.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddWork.Image = global::RepairApartment.Properties.Resources.add;
            this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddWork.Location = new System.Drawing.Point(0, 0);
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new System.Drawing.Size(88, 48);
            this.butAddWork.TabIndex = 0;
            this.butAddWork.Text = "Добавить (F3)";
            this.butAddWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить в набор еще работы");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new System.EventHandler(this.butAddWork_Click);
            // 
            // butDown
            // 
            this.butDown.BackColor = System.Drawing.Color.AliceBlue;
            this.butDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDown.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDown.Image = global::RepairApartment.Properties.Resources.down;
            this.butDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDown.Location = new System.Drawing.Point(352, 0);
            this.butDown.Name = "butDown";
            this.butDown.Size = new System.Drawing.Size(88, 48);
            this.butDown.TabIndex = 4;
            this.butDown.Text = "Строка вниз";
            this.butDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDown, "Опустить выделенную запись на позицию вниз");
            this.butDown.UseVisualStyleBackColor = false;
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // repairDataSet
            // 
            this.repairDataSet.DataSetName = "repairDataSet";
            this.repairDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPE_FLTTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = null;
            this.tableAdapterManager.UpdateOrder = RepairApartment.RepairDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // tEMPLATEPERTableAdapter
            // 
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERPERBindingNavigator
            // 
            this.oRDERPERBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.oRDERPERBindingNavigator.BindingSource = this.oRDERPERBindingSource;
            this.oRDERPERBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.oRDERPERBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.oRDERPERBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.oRDERPERBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.oRDERPERBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.oRDERPERBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.oRDERPERBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.oRDERPERBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.oRDERPERBindingNavigator.Name = "oRDERPERBindingNavigator";
            this.oRDERPERBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.oRDERPERBindingNavigator.Size = new System.Drawing.Size(840, 25);
            this.oRDERPERBindingNavigator.TabIndex = 3;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(this.butAddPodr);
            this.pnlUp.Controls.Add(this.butAddOrg);
            this.pnlUp.Controls.Add(this.tITLELabel);
            this.pnlUp.Controls.Add(this.lbPodrazd);
            this.pnlUp.Controls.Add(this.cbxPodrazd);
            this.pnlUp.Controls.Add(this.lbOrg);
            this.pnlUp.Controls.Add(this.cbxOrg);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 50);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(838, 99);
            this.pnlUp.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oRDERPERBindingSource, "TITLE", true));
            this.tITLETextBox.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tITLETextBox.Location = new System.Drawing.Point(390, 5);
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(432, 27);
            this.tITLETextBox.TabIndex = 1;
            // 
            // tITLELabel
            // 
            this.tITLELabel.AutoSize = true;
            this.tITLELabel.Location = new System.Drawing.Point(290, 11);
            this.tITLELabel.Name = "tITLELabel";
            this.tITLELabel.Size = new System.Drawing.Size(94, 14);
            this.tITLELabel.TabIndex = 0;
            this.tITLELabel.Text = "Наименование:";
            // 
            // lbPodrazd
            // 
            this.lbPodrazd.AutoSize = true;
            this.lbPodrazd.Location = new System.Drawing.Point(387, 73);
            this.lbPodrazd.Name = "lbPodrazd";
            this.lbPodrazd.Size = new System.Drawing.Size(100, 14);
            this.lbPodrazd.TabIndex = 4;
            this.lbPodrazd.Text = "Подразделение:";
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERPERBindingSource, "PODRAZD_ID", true));
            this.cbxPodrazd.DataSource = this.pODRAZDBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazd.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxPodrazd.FormattingEnabled = true;
            this.cbxPodrazd.Location = new System.Drawing.Point(493, 68);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new System.Drawing.Size(297, 24);
            this.cbxPodrazd.TabIndex = 5;
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            this.cbxPodrazd.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // pODRAZDBindingSource
            // 
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.repairDataSet;
            // 
            // lbOrg
            // 
            this.lbOrg.AutoSize = true;
            this.lbOrg.Location = new System.Drawing.Point(403, 43);
            this.lbOrg.Name = "lbOrg";
            this.lbOrg.Size = new System.Drawing.Size(84, 14);
            this.lbOrg.TabIndex = 2;
            this.lbOrg.Text = "Организация:";
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERPERBindingSource, "ORG_ID", true));
            this.cbxOrg.DataSource = this.oRGBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.Location = new System.Drawing.Point(493, 38);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(297, 24);
            this.cbxOrg.TabIndex = 3;
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.repairDataSet;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlGrid);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Controls.Add(this.pnlUpWork);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 25);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(840, 513);
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgTemplateper);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 149);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(838, 362);
            this.pnlGrid.TabIndex = 14;
            // 
            // dgTemplateper
            // 
            this.dgTemplateper.AllowUserToAddRows = false;
            this.dgTemplateper.AllowUserToDeleteRows = false;
            this.dgTemplateper.AllowUserToResizeColumns = false;
            this.dgTemplateper.AllowUserToResizeRows = false;
            this.dgTemplateper.AutoGenerateColumns = false;
            this.dgTemplateper.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTemplateper.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgTemplateper.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTemplateper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgTemplateper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTemplateper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEPERIDDataGridViewTextBoxColumn,
            this.oRDERPERIDDataGridViewTextBoxColumn,
            this.tYPEIDDataGridViewComboBoxColumn,
            this.tEMPLATEIDDataGridViewComboBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn,
            this.nUMDataGridViewTextBoxColumn,
            this.nOMERDataGridViewTextBoxColumn});
            this.dgTemplateper.DataSource = this.tEMPLATEPERBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTemplateper.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgTemplateper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplateper.Location = new System.Drawing.Point(0, 0);
            this.dgTemplateper.MultiSelect = false;
            this.dgTemplateper.Name = "dgTemplateper";
            this.dgTemplateper.ReadOnly = true;
            this.dgTemplateper.RowHeadersVisible = false;
            this.dgTemplateper.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgTemplateper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemplateper.Size = new System.Drawing.Size(836, 360);
            this.dgTemplateper.TabIndex = 1;
            this.dgTemplateper.TabStop = false;
            // 
            // tEMPLATEPERIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATEPER_ID";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATEPER_ID";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.Name = "tEMPLATEPERIDDataGridViewTextBoxColumn";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.Visible = false;
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.Width = 132;
            // 
            // oRDERPERIDDataGridViewTextBoxColumn
            // 
            this.oRDERPERIDDataGridViewTextBoxColumn.DataPropertyName = "ORDERPER_ID";
            this.oRDERPERIDDataGridViewTextBoxColumn.HeaderText = "ORDERPER_ID";
            this.oRDERPERIDDataGridViewTextBoxColumn.Name = "oRDERPERIDDataGridViewTextBoxColumn";
            this.oRDERPERIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.oRDERPERIDDataGridViewTextBoxColumn.Visible = false;
            this.oRDERPERIDDataGridViewTextBoxColumn.Width = 110;
            // 
            // tYPEIDDataGridViewComboBoxColumn
            // 
            this.tYPEIDDataGridViewComboBoxColumn.DataPropertyName = "TYPE_ID";
            this.tYPEIDDataGridViewComboBoxColumn.DataSource = this.tYPEBindingSource;
            this.tYPEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tYPEIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tYPEIDDataGridViewComboBoxColumn.HeaderText = "Вид услуг";
            this.tYPEIDDataGridViewComboBoxColumn.Name = "tYPEIDDataGridViewComboBoxColumn";
            this.tYPEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tYPEIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tYPEIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.tEMPLATEIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tEMPLATEIDDataGridViewComboBoxColumn.HeaderText = "Наименование работы";
            this.tEMPLATEIDDataGridViewComboBoxColumn.Name = "tEMPLATEIDDataGridViewComboBoxColumn";
            this.tEMPLATEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tEMPLATEIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tEMPLATEIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.wIDTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.ReadOnly = true;
            this.wIDTHDataGridViewTextBoxColumn.Width = 67;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.hEIGHTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
            this.hEIGHTDataGridViewTextBoxColumn.Width = 76;
            // 
            // cOUNTDataGridViewTextBoxColumn
            // 
            this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cOUNTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
            this.cOUNTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cOUNTDataGridViewTextBoxColumn.Width = 99;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nUMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Маркер";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 74;
            // 
            // nOMERDataGridViewTextBoxColumn
            // 
            this.nOMERDataGridViewTextBoxColumn.DataPropertyName = "NOMER";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nOMERDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.nOMERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nOMERDataGridViewTextBoxColumn.Name = "nOMERDataGridViewTextBoxColumn";
            this.nOMERDataGridViewTextBoxColumn.ReadOnly = true;
            this.nOMERDataGridViewTextBoxColumn.Width = 69;
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlUpWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUpWork.Controls.Add(this.butDown);
            this.pnlUpWork.Controls.Add(this.butUp);
            this.pnlUpWork.Controls.Add(this.butPrint);
            this.pnlUpWork.Controls.Add(this.butDelWork);
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpWork.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnlUpWork.Location = new System.Drawing.Point(0, 0);
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new System.Drawing.Size(838, 50);
            this.pnlUpWork.TabIndex = 3;
            // 
            // oRGTableAdapter
            // 
            this.oRGTableAdapter.ClearBeforeFill = false;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = false;
            // 
            // tYPETableAdapter
            // 
            this.tYPETableAdapter.ClearBeforeFill = false;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataMember = "TEMPLATEPRODUCT";
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.repairDataSet;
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
            // fORMULABindingSource
            // 
            this.fORMULABindingSource.DataMember = "FORMULA";
            this.fORMULABindingSource.DataSource = this.repairDataSet;
            // 
            // fORMULATableAdapter
            // 
            this.fORMULATableAdapter.ClearBeforeFill = true;
            // 
            // EditOrderper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(840, 572);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.oRDERPERBindingNavigator);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EditOrderper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактор готовых заказов";
            this.Load += new System.EventHandler(this.EditOrderper_Load);
            this.Shown += new System.EventHandler(this.EditOrderper_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditOrderper_KeyDown);
            this.pnlDown.ResumeLayout(false);
            this.cmPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repairDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingNavigator)).EndInit();
            this.oRDERPERBindingNavigator.ResumeLayout(false);
            this.oRDERPERBindingNavigator.PerformLayout();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            this.pnlUpWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.ToolTip toolTp;
        private System.Windows.Forms.ContextMenuStrip cmPrint;
        private System.Windows.Forms.ToolStripMenuItem технологическаяКартаToolStripMenuItem;
        private RepairDataSet repairDataSet;
        private System.Windows.Forms.BindingSource oRDERPERBindingSource;
        private RepairDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private RepairDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator oRDERPERBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.Panel pnlUp;
        public System.Windows.Forms.Button butAddPodr;
        public System.Windows.Forms.Button butAddOrg;
        private System.Windows.Forms.Label tITLELabel;
        private System.Windows.Forms.Label lbPodrazd;
        public System.Windows.Forms.ComboBox cbxPodrazd;
        private System.Windows.Forms.Label lbOrg;
        public System.Windows.Forms.ComboBox cbxOrg;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlGrid;
        public System.Windows.Forms.DataGridView dgTemplateper;
        private System.Windows.Forms.Panel pnlUpWork;
        private System.Windows.Forms.Button butUp;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Button butDelWork;
        private System.Windows.Forms.Button butAddWork;
        private System.Windows.Forms.BindingSource tEMPLATEPERBindingSource;
        private RepairDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        private System.Windows.Forms.BindingSource oRGBindingSource;
        private RepairDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        private System.Windows.Forms.BindingSource pODRAZDBindingSource;
        private RepairDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private System.Windows.Forms.BindingSource tYPEBindingSource;
        private RepairDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private RepairDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private System.Windows.Forms.Button butDown;
        private System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
        private RepairDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private RepairDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private RepairDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private RepairDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEPERIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oRDERPERIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tYPEIDDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tEMPLATEIDDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOUNTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOMERDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource fORMULABindingSource;
        private RepairDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
    }
}
