namespace RepairApartment {
    
    
    public partial class RepairDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public CLIENT_FLTDataTable CLIENT_FLT {
            get {
                return this.tableCLIENT_FLT;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public CHARTDATEDataTable CHARTDATE {
            get {
                return this.tableCHARTDATE;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public TEMPLATEWORKDataTable TEMPLATEWORK {
            get {
                return this.tableTEMPLATEWORK;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public WORKDataTable WORK {
            get {
                return this.tableWORK;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public RASHODWORKDataTable RASHODWORK {
            get {
                return this.tableRASHODWORK;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public TYPE_FLTDataTable TYPE_FLT {
            get {
                return this.tableTYPE_FLT;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public SETTINGSDataTable SETTINGS {
            get {
                return this.tableSETTINGS;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public TEMPLATESIZESDataTable TEMPLATESIZES {
            get {
                return this.tableTEMPLATESIZES;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            RepairApartment.RepairDataSet cln = ((RepairApartment.RepairDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["EDIZM"] != null)) {
                    base.Tables.Add(new EDIZMDataTable(ds.Tables["EDIZM"]));
                }
                if ((ds.Tables["INVENTORY"] != null)) {
                    base.Tables.Add(new INVENTORYDataTable(ds.Tables["INVENTORY"]));
                }
                if ((ds.Tables["INVENTORYPRODUCT"] != null)) {
                    base.Tables.Add(new INVENTORYPRODUCTDataTable(ds.Tables["INVENTORYPRODUCT"]));
                }
                if ((ds.Tables["KONTRACT"] != null)) {
                    base.Tables.Add(new KONTRACTDataTable(ds.Tables["KONTRACT"]));
                }
                if ((ds.Tables["KONTRACTPRODUCT"] != null)) {
                    base.Tables.Add(new KONTRACTPRODUCTDataTable(ds.Tables["KONTRACTPRODUCT"]));
                }
                if ((ds.Tables["ORG"] != null)) {
                    base.Tables.Add(new ORGDataTable(ds.Tables["ORG"]));
                }
                if ((ds.Tables["PODRAZD"] != null)) {
                    base.Tables.Add(new PODRAZDDataTable(ds.Tables["PODRAZD"]));
                }
                if ((ds.Tables["POSTAVSHIK"] != null)) {
                    base.Tables.Add(new POSTAVSHIKDataTable(ds.Tables["POSTAVSHIK"]));
                }
                if ((ds.Tables["TYPE"] != null)) {
                    base.Tables.Add(new TYPEDataTable(ds.Tables["TYPE"]));
                }
                if ((ds.Tables["PRIHOD"] != null)) {
                    base.Tables.Add(new PRIHODDataTable(ds.Tables["PRIHOD"]));
                }
                if ((ds.Tables["PRIHODPRODUCT"] != null)) {
                    base.Tables.Add(new PRIHODPRODUCTDataTable(ds.Tables["PRIHODPRODUCT"]));
                }
                if ((ds.Tables["PRODUCT"] != null)) {
                    base.Tables.Add(new PRODUCTDataTable(ds.Tables["PRODUCT"]));
                }
                if ((ds.Tables["SVOISTVAPRODUCT"] != null)) {
                    base.Tables.Add(new SVOISTVAPRODUCTDataTable(ds.Tables["SVOISTVAPRODUCT"]));
                }
                if ((ds.Tables["USERS"] != null)) {
                    base.Tables.Add(new USERSDataTable(ds.Tables["USERS"]));
                }
                if ((ds.Tables["SALDO"] != null)) {
                    base.Tables.Add(new SALDODataTable(ds.Tables["SALDO"]));
                }
                if ((ds.Tables["CHART"] != null)) {
                    base.Tables.Add(new CHARTDataTable(ds.Tables["CHART"]));
                }
                if ((ds.Tables["ORG_FLT"] != null)) {
                    base.Tables.Add(new ORG_FLTDataTable(ds.Tables["ORG_FLT"]));
                }
                if ((ds.Tables["PODRAZD_FLT"] != null)) {
                    base.Tables.Add(new PODRAZD_FLTDataTable(ds.Tables["PODRAZD_FLT"]));
                }
                if ((ds.Tables["POSTAVSHIK_FLT"] != null)) {
                    base.Tables.Add(new POSTAVSHIK_FLTDataTable(ds.Tables["POSTAVSHIK_FLT"]));
                }
                if ((ds.Tables["KONTRACT_FLT"] != null)) {
                    base.Tables.Add(new KONTRACT_FLTDataTable(ds.Tables["KONTRACT_FLT"]));
                }
                if ((ds.Tables["CLIENT"] != null)) {
                    base.Tables.Add(new CLIENTDataTable(ds.Tables["CLIENT"]));
                }
                if ((ds.Tables["FORMULA"] != null)) {
                    base.Tables.Add(new FORMULADataTable(ds.Tables["FORMULA"]));
                }
                if ((ds.Tables["ORDER"] != null)) {
                    base.Tables.Add(new ORDERDataTable(ds.Tables["ORDER"]));
                }
                if ((ds.Tables["ORDERPER"] != null)) {
                    base.Tables.Add(new ORDERPERDataTable(ds.Tables["ORDERPER"]));
                }
                if ((ds.Tables["RASHOD"] != null)) {
                    base.Tables.Add(new RASHODDataTable(ds.Tables["RASHOD"]));
                }
                if ((ds.Tables["RASHODPRODUCT"] != null)) {
                    base.Tables.Add(new RASHODPRODUCTDataTable(ds.Tables["RASHODPRODUCT"]));
                }
                if ((ds.Tables["TASKS"] != null)) {
                    base.Tables.Add(new TASKSDataTable(ds.Tables["TASKS"]));
                }
                if ((ds.Tables["TEMPLATE"] != null)) {
                    base.Tables.Add(new TEMPLATEDataTable(ds.Tables["TEMPLATE"]));
                }
                if ((ds.Tables["TEMPLATEPER"] != null)) {
                    base.Tables.Add(new TEMPLATEPERDataTable(ds.Tables["TEMPLATEPER"]));
                }
                if ((ds.Tables["TEMPLATEPRODUCT"] != null)) {
                    base.Tables.Add(new TEMPLATEPRODUCTDataTable(ds.Tables["TEMPLATEPRODUCT"]));
                }
                if ((ds.Tables["CLIENT_FLT"] != null)) {
                    base.Tables.Add(new CLIENT_FLTDataTable(ds.Tables["CLIENT_FLT"]));
                }
                if ((ds.Tables["CHARTDATE"] != null)) {
                    base.Tables.Add(new CHARTDATEDataTable(ds.Tables["CHARTDATE"]));
                }
                if ((ds.Tables["TEMPLATEWORK"] != null)) {
                    base.Tables.Add(new TEMPLATEWORKDataTable(ds.Tables["TEMPLATEWORK"]));
                }
                if ((ds.Tables["WORK"] != null)) {
                    base.Tables.Add(new WORKDataTable(ds.Tables["WORK"]));
                }
                if ((ds.Tables["RASHODWORK"] != null)) {
                    base.Tables.Add(new RASHODWORKDataTable(ds.Tables["RASHODWORK"]));
                }
                if ((ds.Tables["TYPE_FLT"] != null)) {
                    base.Tables.Add(new TYPE_FLTDataTable(ds.Tables["TYPE_FLT"]));
                }
                if ((ds.Tables["SETTINGS"] != null)) {
                    base.Tables.Add(new SETTINGSDataTable(ds.Tables["SETTINGS"]));
                }
                if ((ds.Tables["TEMPLATESIZES"] != null)) {
                    base.Tables.Add(new TEMPLATESIZESDataTable(ds.Tables["TEMPLATESIZES"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableEDIZM = ((EDIZMDataTable)(base.Tables["EDIZM"]));
            if ((initTable == true)) {
                if ((this.tableEDIZM != null)) {
                    this.tableEDIZM.InitVars();
                }
            }
            this.tableINVENTORY = ((INVENTORYDataTable)(base.Tables["INVENTORY"]));
            if ((initTable == true)) {
                if ((this.tableINVENTORY != null)) {
                    this.tableINVENTORY.InitVars();
                }
            }
            this.tableINVENTORYPRODUCT = ((INVENTORYPRODUCTDataTable)(base.Tables["INVENTORYPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableINVENTORYPRODUCT != null)) {
                    this.tableINVENTORYPRODUCT.InitVars();
                }
            }
            this.tableKONTRACT = ((KONTRACTDataTable)(base.Tables["KONTRACT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACT != null)) {
                    this.tableKONTRACT.InitVars();
                }
            }
            this.tableKONTRACTPRODUCT = ((KONTRACTPRODUCTDataTable)(base.Tables["KONTRACTPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACTPRODUCT != null)) {
                    this.tableKONTRACTPRODUCT.InitVars();
                }
            }
            this.tableORG = ((ORGDataTable)(base.Tables["ORG"]));
            if ((initTable == true)) {
                if ((this.tableORG != null)) {
                    this.tableORG.InitVars();
                }
            }
            this.tablePODRAZD = ((PODRAZDDataTable)(base.Tables["PODRAZD"]));
            if ((initTable == true)) {
                if ((this.tablePODRAZD != null)) {
                    this.tablePODRAZD.InitVars();
                }
            }
            this.tablePOSTAVSHIK = ((POSTAVSHIKDataTable)(base.Tables["POSTAVSHIK"]));
            if ((initTable == true)) {
                if ((this.tablePOSTAVSHIK != null)) {
                    this.tablePOSTAVSHIK.InitVars();
                }
            }
            this.tableTYPE = ((TYPEDataTable)(base.Tables["TYPE"]));
            if ((initTable == true)) {
                if ((this.tableTYPE != null)) {
                    this.tableTYPE.InitVars();
                }
            }
            this.tablePRIHOD = ((PRIHODDataTable)(base.Tables["PRIHOD"]));
            if ((initTable == true)) {
                if ((this.tablePRIHOD != null)) {
                    this.tablePRIHOD.InitVars();
                }
            }
            this.tablePRIHODPRODUCT = ((PRIHODPRODUCTDataTable)(base.Tables["PRIHODPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tablePRIHODPRODUCT != null)) {
                    this.tablePRIHODPRODUCT.InitVars();
                }
            }
            this.tablePRODUCT = ((PRODUCTDataTable)(base.Tables["PRODUCT"]));
            if ((initTable == true)) {
                if ((this.tablePRODUCT != null)) {
                    this.tablePRODUCT.InitVars();
                }
            }
            this.tableSVOISTVAPRODUCT = ((SVOISTVAPRODUCTDataTable)(base.Tables["SVOISTVAPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableSVOISTVAPRODUCT != null)) {
                    this.tableSVOISTVAPRODUCT.InitVars();
                }
            }
            this.tableUSERS = ((USERSDataTable)(base.Tables["USERS"]));
            if ((initTable == true)) {
                if ((this.tableUSERS != null)) {
                    this.tableUSERS.InitVars();
                }
            }
            this.tableSALDO = ((SALDODataTable)(base.Tables["SALDO"]));
            if ((initTable == true)) {
                if ((this.tableSALDO != null)) {
                    this.tableSALDO.InitVars();
                }
            }
            this.tableCHART = ((CHARTDataTable)(base.Tables["CHART"]));
            if ((initTable == true)) {
                if ((this.tableCHART != null)) {
                    this.tableCHART.InitVars();
                }
            }
            this.tableORG_FLT = ((ORG_FLTDataTable)(base.Tables["ORG_FLT"]));
            if ((initTable == true)) {
                if ((this.tableORG_FLT != null)) {
                    this.tableORG_FLT.InitVars();
                }
            }
            this.tablePODRAZD_FLT = ((PODRAZD_FLTDataTable)(base.Tables["PODRAZD_FLT"]));
            if ((initTable == true)) {
                if ((this.tablePODRAZD_FLT != null)) {
                    this.tablePODRAZD_FLT.InitVars();
                }
            }
            this.tablePOSTAVSHIK_FLT = ((POSTAVSHIK_FLTDataTable)(base.Tables["POSTAVSHIK_FLT"]));
            if ((initTable == true)) {
                if ((this.tablePOSTAVSHIK_FLT != null)) {
                    this.tablePOSTAVSHIK_FLT.InitVars();
                }
            }
            this.tableKONTRACT_FLT = ((KONTRACT_FLTDataTable)(base.Tables["KONTRACT_FLT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACT_FLT != null)) {
                    this.tableKONTRACT_FLT.InitVars();
                }
            }
            this.tableCLIENT = ((CLIENTDataTable)(base.Tables["CLIENT"]));
            if ((initTable == true)) {
                if ((this.tableCLIENT != null)) {
                    this.tableCLIENT.InitVars();
                }
            }
            this.tableFORMULA = ((FORMULADataTable)(base.Tables["FORMULA"]));
            if ((initTable == true)) {
                if ((this.tableFORMULA != null)) {
                    this.tableFORMULA.InitVars();
                }
            }
            this.tableORDER = ((ORDERDataTable)(base.Tables["ORDER"]));
            if ((initTable == true)) {
                if ((this.tableORDER != null)) {
                    this.tableORDER.InitVars();
                }
            }
            this.tableORDERPER = ((ORDERPERDataTable)(base.Tables["ORDERPER"]));
            if ((initTable == true)) {
                if ((this.tableORDERPER != null)) {
                    this.tableORDERPER.InitVars();
                }
            }
            this.tableRASHOD = ((RASHODDataTable)(base.Tables["RASHOD"]));
            if ((initTable == true)) {
                if ((this.tableRASHOD != null)) {
                    this.tableRASHOD.InitVars();
                }
            }
            this.tableRASHODPRODUCT = ((RASHODPRODUCTDataTable)(base.Tables["RASHODPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableRASHODPRODUCT != null)) {
                    this.tableRASHODPRODUCT.InitVars();
                }
            }
            this.tableTASKS = ((TASKSDataTable)(base.Tables["TASKS"]));
            if ((initTable == true)) {
                if ((this.tableTASKS != null)) {
                    this.tableTASKS.InitVars();
                }
            }
            this.tableTEMPLATE = ((TEMPLATEDataTable)(base.Tables["TEMPLATE"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATE != null)) {
                    this.tableTEMPLATE.InitVars();
                }
            }
            this.tableTEMPLATEPER = ((TEMPLATEPERDataTable)(base.Tables["TEMPLATEPER"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEPER != null)) {
                    this.tableTEMPLATEPER.InitVars();
                }
            }
            this.tableTEMPLATEPRODUCT = ((TEMPLATEPRODUCTDataTable)(base.Tables["TEMPLATEPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEPRODUCT != null)) {
                    this.tableTEMPLATEPRODUCT.InitVars();
                }
            }
            this.tableCLIENT_FLT = ((CLIENT_FLTDataTable)(base.Tables["CLIENT_FLT"]));
            if ((initTable == true)) {
                if ((this.tableCLIENT_FLT != null)) {
                    this.tableCLIENT_FLT.InitVars();
                }
            }
            this.tableCHARTDATE = ((CHARTDATEDataTable)(base.Tables["CHARTDATE"]));
            if ((initTable == true)) {
                if ((this.tableCHARTDATE != null)) {
                    this.tableCHARTDATE.InitVars();
                }
            }
            this.tableTEMPLATEWORK = ((TEMPLATEWORKDataTable)(base.Tables["TEMPLATEWORK"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEWORK != null)) {
                    this.tableTEMPLATEWORK.InitVars();
                }
            }
            this.tableWORK = ((WORKDataTable)(base.Tables["WORK"]));
            if ((initTable == true)) {
                if ((this.tableWORK != null)) {
                    this.tableWORK.InitVars();
                }
            }
            this.tableRASHODWORK = ((RASHODWORKDataTable)(base.Tables["RASHODWORK"]));
            if ((initTable == true)) {
                if ((this.tableRASHODWORK != null)) {
                    this.tableRASHODWORK.InitVars();
                }
            }
            this.tableTYPE_FLT = ((TYPE_FLTDataTable)(base.Tables["TYPE_FLT"]));
            if ((initTable == true)) {
                if ((this.tableTYPE_FLT != null)) {
                    this.tableTYPE_FLT.InitVars();
                }
            }
            this.tableSETTINGS = ((SETTINGSDataTable)(base.Tables["SETTINGS"]));
            if ((initTable == true)) {
                if ((this.tableSETTINGS != null)) {
                    this.tableSETTINGS.InitVars();
                }
            }
            this.tableTEMPLATESIZES = ((TEMPLATESIZESDataTable)(base.Tables["TEMPLATESIZES"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATESIZES != null)) {
                    this.tableTEMPLATESIZES.InitVars();
                }
            }
            this.relationFK_EDIZM_FORMULA = this.Relations["FK_EDIZM_FORMULA"];
            this.relationFK_INVENTORYPRODUCT_INVENTORY = this.Relations["FK_INVENTORYPRODUCT_INVENTORY"];
            this.relationFK_KONTRACTPRODUCT_KONTRACT = this.Relations["FK_KONTRACTPRODUCT_KONTRACT"];
            this.relationFK_KONTRACT_ORG = this.Relations["FK_KONTRACT_ORG"];
            this.relationFK_KONTRACT_POSTAVSHIK = this.Relations["FK_KONTRACT_POSTAVSHIK"];
            this.relationFK_PRIHOD_ORG = this.Relations["FK_PRIHOD_ORG"];
            this.relationFK_PRIHOD_KONTRACT = this.Relations["FK_PRIHOD_KONTRACT"];
            this.relationFK_PRIHOD_POSTAVSHIK = this.Relations["FK_PRIHOD_POSTAVSHIK"];
            this.relationFK_INVENTORY_ORG = this.Relations["FK_INVENTORY_ORG"];
            this.relationFK_PRIHODPRODUCT_PRIHOD = this.Relations["FK_PRIHODPRODUCT_PRIHOD"];
            this.relationFK_EDIZM_SVOISTVAPRODUCT = this.Relations["FK_EDIZM_SVOISTVAPRODUCT"];
            this.relationFK_PRODUCT_SVOISTVAPRODUCT = this.Relations["FK_PRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_ORDER_CLIENT = this.Relations["FK_ORDER_CLIENT"];
            this.relationFK_ORDER_PODRAZD = this.Relations["FK_ORDER_PODRAZD"];
            this.relationFK_ORDER_ORG = this.Relations["FK_ORDER_ORG"];
            this.relationFK_ORDERPER_PODRAZD = this.Relations["FK_ORDERPER_PODRAZD"];
            this.relationFK_ORDERPER_ORG = this.Relations["FK_ORDERPER_ORG"];
            this.relationFK_RASHOD_ORDER = this.Relations["FK_RASHOD_ORDER"];
            this.relationFK_RASHOD_TYPE = this.Relations["FK_RASHOD_TYPE"];
            this.relationFK_RASHODPRODUCT_RASHOD = this.Relations["FK_RASHODPRODUCT_RASHOD"];
            this.relationFK_TEMPLATE_PODRAZD = this.Relations["FK_TEMPLATE_PODRAZD"];
            this.relationFK_TEMPLATEPER_ORDERPER = this.Relations["FK_TEMPLATEPER_ORDERPER"];
            this.relationFK_TEMPLATEPER_TYPE = this.Relations["FK_TEMPLATEPER_TYPE"];
            this.relationFK_TEMPLATEPRODUCT_TEMPLATE = this.Relations["FK_TEMPLATEPRODUCT_TEMPLATE"];
            this.relationFK_TEMPLATE_TEMPLATESIZES = this.Relations["FK_TEMPLATE_TEMPLATESIZES"];
            this.relationFK_TEMPLATEWORK_TEMPLATES = this.Relations["FK_TEMPLATEWORK_TEMPLATES"];
            this.relationFK_TEMPLATEWORK_WORK = this.Relations["FK_TEMPLATEWORK_WORK"];
            this.relationFK_RASHODWORK_RASHOD = this.Relations["FK_RASHODWORK_RASHOD"];
            this.relationFK_RASHODWORK_WORK = this.Relations["FK_RASHODWORK_WORK"];
            this.relationFK_INVENTORY_USERS = this.Relations["FK_INVENTORY_USERS"];
            this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_INVENTORYPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_KONTRACT_USERS = this.Relations["FK_KONTRACT_USERS"];
            this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_KONTRACTPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_PRIHOD_USERS = this.Relations["FK_PRIHOD_USERS"];
            this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_PRIHODPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_ORDER_USERS = this.Relations["FK_ORDER_USERS"];
            this.relationFK_TASKS_USERS = this.Relations["FK_TASKS_USERS"];
            this.relationFK_RASHOD_TEMPLATE = this.Relations["FK_RASHOD_TEMPLATE"];
            this.relationFK_TEMPLATEPER_TEMPLATE = this.Relations["FK_TEMPLATEPER_TEMPLATE"];
        }
    }
}
