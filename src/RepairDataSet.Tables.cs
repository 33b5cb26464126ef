/*
 * Defines the typed tables and rows of the repair dataset on top of ADO.NET. Each table class
 * passes its name and a space-separated column list to TableBase, which creates the columns in
 * order and takes each type either from an explicit ":Type" suffix or from naming rules. When
 * asked, TableBase also turns the first column into a primary key with negative auto-increment
 * values. Tables that override NewRowFromBuilder and GetRowType hand out typed rows through their
 * NewXRow methods; the row classes wrap indexer access in casts. RepairDataSet keeps one field per
 * table and relation, and its constructor runs InitClass between BeginInit and EndInit.
 */
using System;
using System.Data;

namespace RepairApartment {

    public partial class RepairDataSet {
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Backing fields for the typed tables. The properties further down return these fields as
        /// they are, without creating anything, so callers see whatever instance the constructor's
        /// InitClass call left in each one.
        /// </summary>
        private EDIZMDataTable tableEDIZM;
        private INVENTORYDataTable tableINVENTORY;
        private INVENTORYPRODUCTDataTable tableINVENTORYPRODUCT;
        private KONTRACTDataTable tableKONTRACT;
        private KONTRACTPRODUCTDataTable tableKONTRACTPRODUCT;
        private ORGDataTable tableORG;
        private PODRAZDDataTable tablePODRAZD;
        private POSTAVSHIKDataTable tablePOSTAVSHIK;
        private TYPEDataTable tableTYPE;
        private PRIHODDataTable tablePRIHOD;
        private PRIHODPRODUCTDataTable tablePRIHODPRODUCT;
        private PRODUCTDataTable tablePRODUCT;
        private SVOISTVAPRODUCTDataTable tableSVOISTVAPRODUCT;
        private USERSDataTable tableUSERS;
        private SALDODataTable tableSALDO;
        private CHARTDataTable tableCHART;
        private ORG_FLTDataTable tableORG_FLT;
        private PODRAZD_FLTDataTable tablePODRAZD_FLT;
        private POSTAVSHIK_FLTDataTable tablePOSTAVSHIK_FLT;
        private KONTRACT_FLTDataTable tableKONTRACT_FLT;
        private CLIENTDataTable tableCLIENT;
        private FORMULADataTable tableFORMULA;
        private ORDERDataTable tableORDER;
        private ORDERPERDataTable tableORDERPER;
        private RASHODDataTable tableRASHOD;
        private RASHODPRODUCTDataTable tableRASHODPRODUCT;
        private TASKSDataTable tableTASKS;
        private TEMPLATEDataTable tableTEMPLATE;
        private TEMPLATEPERDataTable tableTEMPLATEPER;
        private TEMPLATEPRODUCTDataTable tableTEMPLATEPRODUCT;
        private CLIENT_FLTDataTable tableCLIENT_FLT;
        private CHARTDATEDataTable tableCHARTDATE;
        private TEMPLATEWORKDataTable tableTEMPLATEWORK;
        private WORKDataTable tableWORK;
        private RASHODWORKDataTable tableRASHODWORK;
        private TYPE_FLTDataTable tableTYPE_FLT;
        private SETTINGSDataTable tableSETTINGS;
        private TEMPLATESIZESDataTable tableTEMPLATESIZES;

        /// <summary>
        /// Relation handles whose names pair two table names. For example, EDIZM and FORMULA, the
        /// pair in the first name, share the FORMULA_ID column. The internal *Column accessors of
        /// the table classes expose such ID columns by name.
        /// </summary>
        private DataRelation relationFK_EDIZM_FORMULA, relationFK_INVENTORYPRODUCT_INVENTORY, relationFK_KONTRACTPRODUCT_KONTRACT,
            relationFK_KONTRACT_ORG, relationFK_KONTRACT_POSTAVSHIK, relationFK_PRIHOD_ORG, relationFK_PRIHOD_KONTRACT,
            relationFK_PRIHOD_POSTAVSHIK, relationFK_INVENTORY_ORG, relationFK_PRIHODPRODUCT_PRIHOD, relationFK_EDIZM_SVOISTVAPRODUCT,
            relationFK_PRODUCT_SVOISTVAPRODUCT, relationFK_ORDER_CLIENT, relationFK_ORDER_PODRAZD, relationFK_ORDER_ORG,
            relationFK_ORDERPER_PODRAZD, relationFK_ORDERPER_ORG, relationFK_RASHOD_ORDER, relationFK_RASHOD_TYPE,
            relationFK_RASHODPRODUCT_RASHOD, relationFK_TEMPLATE_PODRAZD, relationFK_TEMPLATEPER_ORDERPER, relationFK_TEMPLATEPER_TYPE,
            relationFK_TEMPLATEPRODUCT_TEMPLATE, relationFK_TEMPLATE_TEMPLATESIZES, relationFK_TEMPLATEWORK_TEMPLATES,
            relationFK_TEMPLATEWORK_WORK, relationFK_RASHODWORK_RASHOD, relationFK_RASHODWORK_WORK, relationFK_INVENTORY_USERS,
            relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT, relationFK_KONTRACT_USERS, relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT,
            relationFK_PRIHOD_USERS, relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT, relationFK_ORDER_USERS, relationFK_TASKS_USERS,
            relationFK_RASHOD_TEMPLATE, relationFK_TEMPLATEPER_TEMPLATE;

        /// <summary>
        /// InitClass runs inside the BeginInit/EndInit bracket, so the dataset is marked as
        /// initializing while it is set up and ends initialization once InitClass returns.
        /// </summary>
        public RepairDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Read-only accessors. Each returns the same stored table instance on every call and never
        /// builds a new one.
        /// </summary>
        public EDIZMDataTable EDIZM { get { return this.tableEDIZM; } }
        public INVENTORYDataTable INVENTORY { get { return this.tableINVENTORY; } }
        public INVENTORYPRODUCTDataTable INVENTORYPRODUCT { get { return this.tableINVENTORYPRODUCT; } }
        public KONTRACTDataTable KONTRACT { get { return this.tableKONTRACT; } }
        public KONTRACTPRODUCTDataTable KONTRACTPRODUCT { get { return this.tableKONTRACTPRODUCT; } }
        public ORGDataTable ORG { get { return this.tableORG; } }
        public PODRAZDDataTable PODRAZD { get { return this.tablePODRAZD; } }
        public POSTAVSHIKDataTable POSTAVSHIK { get { return this.tablePOSTAVSHIK; } }
        public TYPEDataTable TYPE { get { return this.tableTYPE; } }
        public PRIHODDataTable PRIHOD { get { return this.tablePRIHOD; } }
        public PRIHODPRODUCTDataTable PRIHODPRODUCT { get { return this.tablePRIHODPRODUCT; } }
        public PRODUCTDataTable PRODUCT { get { return this.tablePRODUCT; } }
        public SVOISTVAPRODUCTDataTable SVOISTVAPRODUCT { get { return this.tableSVOISTVAPRODUCT; } }
        public USERSDataTable USERS { get { return this.tableUSERS; } }
        public SALDODataTable SALDO { get { return this.tableSALDO; } }
        public CHARTDataTable CHART { get { return this.tableCHART; } }
        public ORG_FLTDataTable ORG_FLT { get { return this.tableORG_FLT; } }
        public PODRAZD_FLTDataTable PODRAZD_FLT { get { return this.tablePODRAZD_FLT; } }
        public POSTAVSHIK_FLTDataTable POSTAVSHIK_FLT { get { return this.tablePOSTAVSHIK_FLT; } }
        public KONTRACT_FLTDataTable KONTRACT_FLT { get { return this.tableKONTRACT_FLT; } }
        public CLIENTDataTable CLIENT { get { return this.tableCLIENT; } }
        public FORMULADataTable FORMULA { get { return this.tableFORMULA; } }
        public ORDERDataTable ORDER { get { return this.tableORDER; } }
        public ORDERPERDataTable ORDERPER { get { return this.tableORDERPER; } }
        public RASHODDataTable RASHOD { get { return this.tableRASHOD; } }
        public RASHODPRODUCTDataTable RASHODPRODUCT { get { return this.tableRASHODPRODUCT; } }
        public TASKSDataTable TASKS { get { return this.tableTASKS; } }
        public TEMPLATEDataTable TEMPLATE { get { return this.tableTEMPLATE; } }
        public TEMPLATEPERDataTable TEMPLATEPER { get { return this.tableTEMPLATEPER; } }
        public TEMPLATEPRODUCTDataTable TEMPLATEPRODUCT { get { return this.tableTEMPLATEPRODUCT; } }

        // Base of the typed tables: builds the columns from a list of names. The first column is the key
        // (AutoIncrement -1/-1, unique) unless the table has none. Column types follow the naming of the schema;
        // "NAME:Type" gives a System type explicitly.
        public class TableBase : DataTable {
            /// <summary>
            /// Builds the schema from the column list, one column per space-separated spec and in
            /// the listed order. Because Split(' ') is used, specs must be separated by exactly one
            /// space: a double space produces an empty spec and an extra column. With key set to
            /// true, Columns[0] becomes the key, so each keyed table must list its ID column first.
            /// </summary>
            protected TableBase(string name, string columns, bool key) {
                this.TableName = name;
                this.BeginInit();
                foreach (string spec in columns.Split(' ')) {
                    string[] p = spec.Split(':');
                    // A spec with a colon is resolved as "System." plus the suffix; for example
                    // "KOL:Int32" gives System.Int32. A bare name goes to TypeOf instead. So
                    // "IMPORT_ID:String" gives a string column, while a plain "IMPORT_ID" would be
                    // int.
                    this.Columns.Add(p[0], p.Length > 1 ? Type.GetType("System." + p[1]) : TypeOf(p[0]));
                }
                if (key) {
                    DataColumn id = this.Columns[0];
                    // With seed -1 and step -1, rows created in the table get keys -1, -2, -3 and
                    // so on. Locally made keys therefore stay negative and apart from any positive
                    // key values loaded into the table.
                    id.AutoIncrement = true;
                    id.AutoIncrementSeed = -1;
                    id.AutoIncrementStep = -1;
                    // A keyed row must carry an ID; a null in this column is rejected when the row
                    // is added.
                    id.AllowDBNull = false;
                    // Setting PrimaryKey also makes the column unique, so a second row with an
                    // existing ID fails on Rows.Add. It also lets Rows.Find look rows up by this
                    // ID.
                    this.PrimaryKey = new DataColumn[] { id };
                }
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings: name, case sensitivity, locale, namespace, prefix
            /// and minimum capacity. It does not run TypeOf, copy columns or rows, or set a key. A
            /// table made this way starts with an empty Columns collection, and its *Column
            /// accessors return null until columns are added.
            /// </summary>
            protected TableBase(DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Picks a type in three steps, and the first match wins. First come the fixed name
            /// lists, then a "DT" prefix for DateTime, then an "_ID" suffix for int, and string for
            /// anything else. For example, "COUNT" gives int from the list, "DT_CLOSE" gives
            /// DateTime, "PODRAZD_ID" gives int and "NUMKONTR" gives string.
            /// </summary>
            private static Type TypeOf(string column) {
                switch (column) {
                    // These names become bool columns. VIBOR occurs in TEMPLATE, IS_MAIL in TASKS,
                    // and IS_ORDER and IS_PRIHOD in SETTINGS.
                    case "VIBOR": case "IS_MAIL": case "IS_ORDER": case "IS_PRIHOD": return typeof(bool);
                    // NOMER is int here, while the similarly named NUM falls through to string, so
                    // RASHOD and TEMPLATEPER hold one column of each type.
                    case "WIDTH": case "HEIGHT": case "COUNT": case "NOMER": case "OKR": return typeof(int);
                    case "KOL": case "KOLF": case "CEN": case "SUMMA": case "OTHOD": case "PROCENT":
                    // Quantities, prices and sums are decimal, so the row getters for KOL, KOLF,
                    // CEN and SUMMA unbox with (decimal).
                    case "SALDO": case "KOL_IN": case "KOL_OUT": return typeof(decimal);
                }
                // This check comes before the _ID rule, so DT, DT_BEG, DT_END, DT_CHANGE and
                // DT_IMPORT all become DateTime. A name such as "DT_ID" would also be DateTime,
                // not int.
                if (column.StartsWith("DT")) return typeof(DateTime);
                // Everything left over, such as TITLE, ADRES, PHONE, EMAIL, KOD, NUMINV or
                // TEHKARTA, becomes string. Names ending in _ID become int.
                return column.EndsWith("_ID") ? typeof(int) : typeof(string);
            }

            /// <summary>
            /// Its body is empty, so calling it leaves the table unchanged.
            /// </summary>
            internal void InitVars() { }

            /// <summary>
            /// DataTable.Clone and Copy create their new table through this method. Because it
            /// instantiates this.GetType(), a clone of a RASHODDataTable is again a RASHODDataTable
            /// with its typed rows. It needs a public parameterless constructor on the runtime
            /// type, which every table class here declares.
            /// </summary>
            protected override DataTable CreateInstance() {
                return (DataTable)Activator.CreateInstance(this.GetType());
            }
        }

        public class EDIZMDataTable : TableBase {
            /// <summary>
            /// Columns: EDIZM_ID is the int key, TITLE is string, OKR is int from the fixed list
            /// and FORMULA_ID is int. Without a NewRowFromBuilder override, NewRow on this table
            /// returns a plain DataRow.
            /// </summary>
            public EDIZMDataTable() : base("EDIZM", "EDIZM_ID TITLE OKR FORMULA_ID", true) { }
            internal EDIZMDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// These accessors look the column up by name on each call. DataColumnCollection
            /// returns null for an unknown name, so they yield null on a table built through the
            /// DataTable constructor.
            /// </summary>
            internal DataColumn EDIZM_IDColumn { get { return this.Columns["EDIZM_ID"]; } }
            internal DataColumn FORMULA_IDColumn { get { return this.Columns["FORMULA_ID"]; } }
        }

        public class INVENTORYDataTable : TableBase {
            /// <summary>
            /// DT, DT_CHANGE and DT_IMPORT are DateTime through the prefix rule, NUMINV is string,
            /// and ORG_ID and USER_ID are int.
            /// </summary>
            public INVENTORYDataTable() : base("INVENTORY", "INVENTORY_ID DT ORG_ID NUMINV USER_ID DT_CHANGE DT_IMPORT", true) { }
            internal INVENTORYDataTable(DataTable table) : base(table) { }
            internal DataColumn INVENTORY_IDColumn { get { return this.Columns["INVENTORY_ID"]; } }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override below, which builds an
            /// INVENTORYRow, so this cast holds. The same cast against a table without that
            /// override would fail.
            /// </summary>
            public INVENTORYRow NewINVENTORYRow() { return (INVENTORYRow)this.NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, or if its INVENTORY_ID
            /// duplicates a key already present.
            /// </summary>
            public void AddINVENTORYRow(INVENTORYRow row) { this.Rows.Add(row); }
            /// <summary>
            /// DataTable calls this hook for every row it creates. Returning INVENTORYRow here is
            /// what makes each row of this table an INVENTORYRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new INVENTORYRow(builder); }
            /// <summary>
            /// Tells DataTable the class of its rows, and must name the same type that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(INVENTORYRow); }
        }

        public class INVENTORYPRODUCTDataTable : TableBase {
            /// <summary>
            /// INVENTORY_ID and SVOISTVAPRODUCT_ID are int through the _ID suffix, and KOL, CEN and
            /// SUMMA are decimal from the fixed list.
            /// </summary>
            public INVENTORYPRODUCTDataTable() : base("INVENTORYPRODUCT", "INVENTORYPRODUCT_ID INVENTORY_ID SVOISTVAPRODUCT_ID KOL CEN SUMMA", true) { }
            internal INVENTORYPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn INVENTORY_IDColumn { get { return this.Columns["INVENTORY_ID"]; } }
            internal DataColumn SVOISTVAPRODUCT_IDColumn { get { return this.Columns["SVOISTVAPRODUCT_ID"]; } }
        }

        public class KONTRACTDataTable : TableBase {
            /// <summary>
            /// Ten columns. SUMMA and PROCENT are decimal, NUMKONTR is string, and DT, DT_CHANGE
            /// and DT_IMPORT are DateTime. Only KONTRACT_ID, listed first, is the key.
            /// </summary>
            public KONTRACTDataTable() : base("KONTRACT", "KONTRACT_ID DT ORG_ID POSTAVSHIK_ID NUMKONTR SUMMA PROCENT USER_ID DT_CHANGE DT_IMPORT", true) { }
            internal KONTRACTDataTable(DataTable table) : base(table) { }
            internal DataColumn KONTRACT_IDColumn { get { return this.Columns["KONTRACT_ID"]; } }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
            internal DataColumn POSTAVSHIK_IDColumn { get { return this.Columns["POSTAVSHIK_ID"]; } }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
        }

        public class KONTRACTPRODUCTDataTable : TableBase {
            /// <summary>
            /// Same column layout as INVENTORYPRODUCT, with KONTRACT_ID in second place.
            /// </summary>
            public KONTRACTPRODUCTDataTable() : base("KONTRACTPRODUCT", "KONTRACTPRODUCT_ID KONTRACT_ID SVOISTVAPRODUCT_ID KOL CEN SUMMA", true) { }
            internal KONTRACTPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn KONTRACT_IDColumn { get { return this.Columns["KONTRACT_ID"]; } }
            internal DataColumn SVOISTVAPRODUCT_IDColumn { get { return this.Columns["SVOISTVAPRODUCT_ID"]; } }
        }

        public class ORGDataTable : TableBase {
            /// <summary>
            /// ADRES and PHONE match no rule and become string columns.
            /// </summary>
            public ORGDataTable() : base("ORG", "ORG_ID TITLE ADRES PHONE", true) { }
            internal ORGDataTable(DataTable table) : base(table) { }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
        }

        public class PODRAZDDataTable : TableBase {
            /// <summary>
            /// Two columns: the int key PODRAZD_ID and the string TITLE.
            /// </summary>
            public PODRAZDDataTable() : base("PODRAZD", "PODRAZD_ID TITLE", true) { }
            internal PODRAZDDataTable(DataTable table) : base(table) { }
            internal DataColumn PODRAZD_IDColumn { get { return this.Columns["PODRAZD_ID"]; } }
        }

        public class POSTAVSHIKDataTable : TableBase {
            /// <summary>
            /// Same layout and types as ORG: int key, then TITLE, ADRES and PHONE as strings.
            /// </summary>
            public POSTAVSHIKDataTable() : base("POSTAVSHIK", "POSTAVSHIK_ID TITLE ADRES PHONE", true) { }
            internal POSTAVSHIKDataTable(DataTable table) : base(table) { }
            internal DataColumn POSTAVSHIK_IDColumn { get { return this.Columns["POSTAVSHIK_ID"]; } }
        }

        public class TYPEDataTable : TableBase {
            /// <summary>
            /// Two columns: the int key TYPE_ID and the string TITLE.
            /// </summary>
            public TYPEDataTable() : base("TYPE", "TYPE_ID TITLE", true) { }
            internal TYPEDataTable(DataTable table) : base(table) { }
            internal DataColumn TYPE_IDColumn { get { return this.Columns["TYPE_ID"]; } }
        }

        public class PRIHODDataTable : TableBase {
            /// <summary>
            /// KONTRACT_ID comes after NUMNAKL and SUMMA, so it sits at index 6 rather than next to
            /// the other IDs. Only PRIHOD_ID at index 0 is the key.
            /// </summary>
            public PRIHODDataTable() : base("PRIHOD", "PRIHOD_ID DT ORG_ID POSTAVSHIK_ID NUMNAKL SUMMA KONTRACT_ID USER_ID DT_CHANGE DT_IMPORT", true) { }
            internal PRIHODDataTable(DataTable table) : base(table) { }
            internal DataColumn PRIHOD_IDColumn { get { return this.Columns["PRIHOD_ID"]; } }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
            internal DataColumn POSTAVSHIK_IDColumn { get { return this.Columns["POSTAVSHIK_ID"]; } }
            internal DataColumn KONTRACT_IDColumn { get { return this.Columns["KONTRACT_ID"]; } }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
        }

        public class PRIHODPRODUCTDataTable : TableBase {
            /// <summary>
            /// Same layout as KONTRACTPRODUCT, with PRIHOD_ID in second place.
            /// </summary>
            public PRIHODPRODUCTDataTable() : base("PRIHODPRODUCT", "PRIHODPRODUCT_ID PRIHOD_ID SVOISTVAPRODUCT_ID KOL CEN SUMMA", true) { }
            internal PRIHODPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn PRIHOD_IDColumn { get { return this.Columns["PRIHOD_ID"]; } }
            internal DataColumn SVOISTVAPRODUCT_IDColumn { get { return this.Columns["SVOISTVAPRODUCT_ID"]; } }
        }

        public class PRODUCTDataTable : TableBase {
            /// <summary>
            /// KOD matches no rule and is a string column.
            /// </summary>
            public PRODUCTDataTable() : base("PRODUCT", "PRODUCT_ID TITLE KOD", true) { }
            internal PRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn PRODUCT_IDColumn { get { return this.Columns["PRODUCT_ID"]; } }
        }

        public class SVOISTVAPRODUCTDataTable : TableBase {
            /// <summary>
            /// OTHOD is decimal from the fixed list, and PRODUCT_ID and EDIZM_ID are plain int
            /// columns next to the SVOISTVAPRODUCT_ID key.
            /// </summary>
            public SVOISTVAPRODUCTDataTable() : base("SVOISTVAPRODUCT", "SVOISTVAPRODUCT_ID PRODUCT_ID EDIZM_ID CEN OTHOD TITLE", true) { }
            internal SVOISTVAPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn SVOISTVAPRODUCT_IDColumn { get { return this.Columns["SVOISTVAPRODUCT_ID"]; } }
            internal DataColumn PRODUCT_IDColumn { get { return this.Columns["PRODUCT_ID"]; } }
            internal DataColumn EDIZM_IDColumn { get { return this.Columns["EDIZM_ID"]; } }
        }

        public class USERSDataTable : TableBase {
            /// <summary>
            /// EMAIL and TITLE are string columns.
            /// </summary>
            public USERSDataTable() : base("USERS", "USER_ID TITLE EMAIL", true) { }
            internal USERSDataTable(DataTable table) : base(table) { }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
        }

        public class SALDODataTable : TableBase {
            /// <summary>
            /// Built without a key, so SVOISTVAPRODUCT_ID stays an ordinary int column with no
            /// auto-increment or uniqueness. Rows may repeat an ID, and Rows.Find cannot be used.
            /// The column named SALDO is decimal through the fixed list, as are KOL_IN and KOL_OUT.
            /// </summary>
            public SALDODataTable() : base("SALDO", "SVOISTVAPRODUCT_ID TITLE KOD SALDO KOL_IN KOL_OUT CEN SUMMA DT", false) { }
            internal SALDODataTable(DataTable table) : base(table) { }
        }

        public class CHARTDataTable : TableBase {
            /// <summary>
            /// No key. TITLE is string and SUMMA is decimal, and rows are told apart only by
            /// position.
            /// </summary>
            public CHARTDataTable() : base("CHART", "TITLE SUMMA", false) { }
            internal CHARTDataTable(DataTable table) : base(table) { }
        }

        public class CHARTDATEDataTable : TableBase {
            /// <summary>
            /// The ":Int32" suffix overrides the decimal type TypeOf would give KOL, so this KOL
            /// column holds int values. DT is DateTime, and there is no key.
            /// </summary>
            public CHARTDATEDataTable() : base("CHARTDATE", "DT KOL:Int32", false) { }
            internal CHARTDATEDataTable(DataTable table) : base(table) { }
        }

        public class ORG_FLTDataTable : TableBase {
            /// <summary>
            /// Keyed like ORG, with the same negative auto-increment on ORG_ID, but holding only
            /// the ID and TITLE. Like the other filter tables, it has no typed column accessors.
            /// </summary>
            public ORG_FLTDataTable() : base("ORG_FLT", "ORG_ID TITLE", true) { }
            internal ORG_FLTDataTable(DataTable table) : base(table) { }
        }

        public class PODRAZD_FLTDataTable : TableBase {
            public PODRAZD_FLTDataTable() : base("PODRAZD_FLT", "PODRAZD_ID TITLE", true) { }
            internal PODRAZD_FLTDataTable(DataTable table) : base(table) { }
        }

        public class POSTAVSHIK_FLTDataTable : TableBase {
            public POSTAVSHIK_FLTDataTable() : base("POSTAVSHIK_FLT", "POSTAVSHIK_ID TITLE", true) { }
            internal POSTAVSHIK_FLTDataTable(DataTable table) : base(table) { }
        }

        public class KONTRACT_FLTDataTable : TableBase {
            /// <summary>
            /// The second column is NUMKONTR, a string, rather than TITLE.
            /// </summary>
            public KONTRACT_FLTDataTable() : base("KONTRACT_FLT", "KONTRACT_ID NUMKONTR", true) { }
            internal KONTRACT_FLTDataTable(DataTable table) : base(table) { }
        }

        public class CLIENT_FLTDataTable : TableBase {
            /// <summary>
            /// Two columns: the int key CLIENT_ID and the string TITLE.
            /// </summary>
            public CLIENT_FLTDataTable() : base("CLIENT_FLT", "CLIENT_ID TITLE", true) { }
            internal CLIENT_FLTDataTable(DataTable table) : base(table) { }
        }

        public class TYPE_FLTDataTable : TableBase {
            /// <summary>
            /// Two columns: the int key TYPE_ID and the string TITLE.
            /// </summary>
            public TYPE_FLTDataTable() : base("TYPE_FLT", "TYPE_ID TITLE", true) { }
            internal TYPE_FLTDataTable(DataTable table) : base(table) { }
        }

        public class CLIENTDataTable : TableBase {
            /// <summary>
            /// Same layout and types as ORG and POSTAVSHIK.
            /// </summary>
            public CLIENTDataTable() : base("CLIENT", "CLIENT_ID TITLE ADRES PHONE", true) { }
            internal CLIENTDataTable(DataTable table) : base(table) { }
            internal DataColumn CLIENT_IDColumn { get { return this.Columns["CLIENT_ID"]; } }
        }

        public class FORMULADataTable : TableBase {
            /// <summary>
            /// Two columns: the int key FORMULA_ID and the string TITLE.
            /// </summary>
            public FORMULADataTable() : base("FORMULA", "FORMULA_ID TITLE", true) { }
            internal FORMULADataTable(DataTable table) : base(table) { }
            internal DataColumn FORMULA_IDColumn { get { return this.Columns["FORMULA_ID"]; } }
        }

        public class ORDERDataTable : TableBase {
            /// <summary>
            /// Eleven columns. DT, DT_CLOSE, DT_CHANGE and DT_IMPORT are DateTime, SUMMA is decimal
            /// and COMMENT is string. The four ID columns after the key are int.
            /// </summary>
            public ORDERDataTable() : base("ORDER", "ORDER_ID DT ORG_ID CLIENT_ID PODRAZD_ID DT_CLOSE SUMMA USER_ID DT_CHANGE COMMENT DT_IMPORT", true) { }
            internal ORDERDataTable(DataTable table) : base(table) { }
            internal DataColumn ORDER_IDColumn { get { return this.Columns["ORDER_ID"]; } }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
            internal DataColumn CLIENT_IDColumn { get { return this.Columns["CLIENT_ID"]; } }
            internal DataColumn PODRAZD_IDColumn { get { return this.Columns["PODRAZD_ID"]; } }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
            /// <summary>
            /// The cast holds because NewRowFromBuilder below returns ORDERRow. The row is detached
            /// until it is passed to AddORDERRow.
            /// </summary>
            public ORDERRow NewORDERRow() { return (ORDERRow)this.NewRow(); }
            public void AddORDERRow(ORDERRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ORDERRow(builder); }
            protected override Type GetRowType() { return typeof(ORDERRow); }
        }

        public class ORDERPERDataTable : TableBase {
            /// <summary>
            /// ORDERPER_ID is the key, and PODRAZD_ID and ORG_ID are plain int columns.
            /// </summary>
            public ORDERPERDataTable() : base("ORDERPER", "ORDERPER_ID TITLE PODRAZD_ID ORG_ID", true) { }
            internal ORDERPERDataTable(DataTable table) : base(table) { }
            internal DataColumn ORDERPER_IDColumn { get { return this.Columns["ORDERPER_ID"]; } }
            internal DataColumn PODRAZD_IDColumn { get { return this.Columns["PODRAZD_ID"]; } }
            internal DataColumn ORG_IDColumn { get { return this.Columns["ORG_ID"]; } }
            public ORDERPERRow NewORDERPERRow() { return (ORDERPERRow)this.NewRow(); }
            public void AddORDERPERRow(ORDERPERRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ORDERPERRow(builder); }
            protected override Type GetRowType() { return typeof(ORDERPERRow); }
        }

        public class RASHODDataTable : TableBase {
            /// <summary>
            /// WIDTH, HEIGHT, COUNT and NOMER are int, while NUM is string. ORDER_ID, TYPE_ID and
            /// TEMPLATE_ID are plain int columns next to the RASHOD_ID key.
            /// </summary>
            public RASHODDataTable() : base("RASHOD", "RASHOD_ID ORDER_ID TYPE_ID TEMPLATE_ID WIDTH HEIGHT COUNT NUM NOMER", true) { }
            internal RASHODDataTable(DataTable table) : base(table) { }
            internal DataColumn RASHOD_IDColumn { get { return this.Columns["RASHOD_ID"]; } }
            internal DataColumn ORDER_IDColumn { get { return this.Columns["ORDER_ID"]; } }
            internal DataColumn TYPE_IDColumn { get { return this.Columns["TYPE_ID"]; } }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
            public RASHODRow NewRASHODRow() { return (RASHODRow)this.NewRow(); }
            public void AddRASHODRow(RASHODRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RASHODRow(builder); }
            protected override Type GetRowType() { return typeof(RASHODRow); }
        }

        public class RASHODPRODUCTDataTable : TableBase {
            /// <summary>
            /// KOL and KOLF are both decimal, which matches the (decimal) unboxing in
            /// RASHODPRODUCTRow.
            /// </summary>
            public RASHODPRODUCTDataTable() : base("RASHODPRODUCT", "RASHODPRODUCT_ID RASHOD_ID SVOISTVAPRODUCT_ID KOL KOLF", true) { }
            internal RASHODPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn RASHOD_IDColumn { get { return this.Columns["RASHOD_ID"]; } }
            public RASHODPRODUCTRow NewRASHODPRODUCTRow() { return (RASHODPRODUCTRow)this.NewRow(); }
            public void AddRASHODPRODUCTRow(RASHODPRODUCTRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RASHODPRODUCTRow(builder); }
            protected override Type GetRowType() { return typeof(RASHODPRODUCTRow); }
        }

        public class TASKSDataTable : TableBase {
            /// <summary>
            /// The ":String" suffix keeps IMPORT_ID a string despite its _ID ending. DT_BEG and
            /// DT_END are DateTime, and IS_MAIL is bool.
            /// </summary>
            public TASKSDataTable() : base("TASKS", "TASK_ID USER_ID TITLE DT_BEG DT_END IS_MAIL IMPORT_ID:String", true) { }
            internal TASKSDataTable(DataTable table) : base(table) { }
            internal DataColumn USER_IDColumn { get { return this.Columns["USER_ID"]; } }
        }

        public class TEMPLATEDataTable : TableBase {
            /// <summary>
            /// VIBOR is bool, and NUM and TEHKARTA are strings. WIDTH and HEIGHT are int.
            /// </summary>
            public TEMPLATEDataTable() : base("TEMPLATE", "TEMPLATE_ID PODRAZD_ID TITLE WIDTH HEIGHT NUM TEHKARTA VIBOR", true) { }
            internal TEMPLATEDataTable(DataTable table) : base(table) { }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
            internal DataColumn PODRAZD_IDColumn { get { return this.Columns["PODRAZD_ID"]; } }
            public TEMPLATERow NewTEMPLATERow() { return (TEMPLATERow)this.NewRow(); }
            public void AddTEMPLATERow(TEMPLATERow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TEMPLATERow(builder); }
            protected override Type GetRowType() { return typeof(TEMPLATERow); }
        }

        public class TEMPLATEPERDataTable : TableBase {
            /// <summary>
            /// Same column types as RASHOD, with ORDERPER_ID in place of ORDER_ID and
            /// TEMPLATEPER_ID as the key.
            /// </summary>
            public TEMPLATEPERDataTable() : base("TEMPLATEPER", "TEMPLATEPER_ID ORDERPER_ID TYPE_ID TEMPLATE_ID WIDTH HEIGHT COUNT NUM NOMER", true) { }
            internal TEMPLATEPERDataTable(DataTable table) : base(table) { }
            internal DataColumn ORDERPER_IDColumn { get { return this.Columns["ORDERPER_ID"]; } }
            internal DataColumn TYPE_IDColumn { get { return this.Columns["TYPE_ID"]; } }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
            public TEMPLATEPERRow NewTEMPLATEPERRow() { return (TEMPLATEPERRow)this.NewRow(); }
            public void AddTEMPLATEPERRow(TEMPLATEPERRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TEMPLATEPERRow(builder); }
            protected override Type GetRowType() { return typeof(TEMPLATEPERRow); }
        }

        public class TEMPLATEPRODUCTDataTable : TableBase {
            /// <summary>
            /// Same layout as RASHODPRODUCT, with TEMPLATE_ID as the parent column.
            /// </summary>
            public TEMPLATEPRODUCTDataTable() : base("TEMPLATEPRODUCT", "TEMPLATEPRODUCT_ID TEMPLATE_ID SVOISTVAPRODUCT_ID KOL KOLF", true) { }
            internal TEMPLATEPRODUCTDataTable(DataTable table) : base(table) { }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
            public TEMPLATEPRODUCTRow NewTEMPLATEPRODUCTRow() { return (TEMPLATEPRODUCTRow)this.NewRow(); }
            public void AddTEMPLATEPRODUCTRow(TEMPLATEPRODUCTRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TEMPLATEPRODUCTRow(builder); }
            protected override Type GetRowType() { return typeof(TEMPLATEPRODUCTRow); }
        }

        public class TEMPLATEWORKDataTable : TableBase {
            /// <summary>
            /// KOL, CEN and SUMMA are decimal. TEMPLATE_ID and WORK_ID are int, next to the
            /// TEMPLATEWORK_ID key.
            /// </summary>
            public TEMPLATEWORKDataTable() : base("TEMPLATEWORK", "TEMPLATEWORK_ID TEMPLATE_ID WORK_ID KOL CEN SUMMA", true) { }
            internal TEMPLATEWORKDataTable(DataTable table) : base(table) { }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
            internal DataColumn WORK_IDColumn { get { return this.Columns["WORK_ID"]; } }
            public TEMPLATEWORKRow NewTEMPLATEWORKRow() { return (TEMPLATEWORKRow)this.NewRow(); }
            public void AddTEMPLATEWORKRow(TEMPLATEWORKRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TEMPLATEWORKRow(builder); }
            protected override Type GetRowType() { return typeof(TEMPLATEWORKRow); }
        }

        public class WORKDataTable : TableBase {
            /// <summary>
            /// CEN is decimal and TITLE is string.
            /// </summary>
            public WORKDataTable() : base("WORK", "WORK_ID TITLE CEN", true) { }
            internal WORKDataTable(DataTable table) : base(table) { }
            internal DataColumn WORK_IDColumn { get { return this.Columns["WORK_ID"]; } }
        }

        public class RASHODWORKDataTable : TableBase {
            public RASHODWORKDataTable() : base("RASHODWORK", "RASHODWORK_ID RASHOD_ID WORK_ID KOL CEN SUMMA", true) {
                // The chained assignment gives KOL, CEN and SUMMA a default of 0m, which matches
                // their decimal type from TypeOf. New rows therefore start at zero instead of
                // DBNull.
                this.Columns["KOL"].DefaultValue = this.Columns["CEN"].DefaultValue = this.Columns["SUMMA"].DefaultValue = 0m;
            }
            /// <summary>
            /// Only the parameterless constructor sets the zero defaults. A table made through this
            /// constructor has neither the columns nor the defaults.
            /// </summary>
            internal RASHODWORKDataTable(DataTable table) : base(table) { }
            internal DataColumn RASHOD_IDColumn { get { return this.Columns["RASHOD_ID"]; } }
            internal DataColumn WORK_IDColumn { get { return this.Columns["WORK_ID"]; } }
            public RASHODWORKRow NewRASHODWORKRow() { return (RASHODWORKRow)this.NewRow(); }
            public void AddRASHODWORKRow(RASHODWORKRow row) { this.Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RASHODWORKRow(builder); }
            protected override Type GetRowType() { return typeof(RASHODWORKRow); }
        }

        public class SETTINGSDataTable : TableBase {
            /// <summary>
            /// IS_ORDER and IS_PRIHOD are bool columns, keyed by SETTINGS_ID.
            /// </summary>
            public SETTINGSDataTable() : base("SETTINGS", "SETTINGS_ID IS_ORDER IS_PRIHOD", true) { }
            internal SETTINGSDataTable(DataTable table) : base(table) { }
        }

        public class TEMPLATESIZESDataTable : TableBase {
            /// <summary>
            /// The key column is TEMPLATESIZE_ID, in singular form, and is int through the _ID
            /// rule. WIDTH, HEIGHT and COUNT are int.
            /// </summary>
            public TEMPLATESIZESDataTable() : base("TEMPLATESIZES", "TEMPLATESIZE_ID TEMPLATE_ID WIDTH HEIGHT COUNT", true) { }
            internal TEMPLATESIZESDataTable(DataTable table) : base(table) { }
            internal DataColumn TEMPLATE_IDColumn { get { return this.Columns["TEMPLATE_ID"]; } }
        }

        /// <summary>
        /// Declares no column properties, so its values are read and written through the DataRow
        /// indexer.
        /// </summary>
        public class INVENTORYRow : DataRow {
            internal INVENTORYRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Value-type getters unbox directly, so reading a column that holds DBNull, such as an
        /// unset DT_CLOSE, throws InvalidCastException; check IsNull first. COMMENT uses "as
        /// string" and gives null for DBNull instead.
        /// </summary>
        public class ORDERRow : DataRow {
            internal ORDERRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// A row from NewORDERRow already carries the negative auto-increment ID, -1 for the
            /// first row of a fresh table.
            /// </summary>
            public int ORDER_ID { get { return (int)this["ORDER_ID"]; } set { this["ORDER_ID"] = value; } }
            public DateTime DT { get { return (DateTime)this["DT"]; } set { this["DT"] = value; } }
            public int ORG_ID { get { return (int)this["ORG_ID"]; } set { this["ORG_ID"] = value; } }
            public int CLIENT_ID { get { return (int)this["CLIENT_ID"]; } set { this["CLIENT_ID"] = value; } }
            public int PODRAZD_ID { get { return (int)this["PODRAZD_ID"]; } set { this["PODRAZD_ID"] = value; } }
            public DateTime DT_CLOSE { get { return (DateTime)this["DT_CLOSE"]; } set { this["DT_CLOSE"] = value; } }
            public decimal SUMMA { get { return (decimal)this["SUMMA"]; } set { this["SUMMA"] = value; } }
            public int USER_ID { get { return (int)this["USER_ID"]; } set { this["USER_ID"] = value; } }
            public DateTime DT_CHANGE { get { return (DateTime)this["DT_CHANGE"]; } set { this["DT_CHANGE"] = value; } }
            /// <summary>
            /// DT_IMPORT has no typed property and is reached through this["DT_IMPORT"].
            /// </summary>
            public string COMMENT { get { return this["COMMENT"] as string; } set { this["COMMENT"] = value; } }
        }

        /// <summary>
        /// TITLE gives null for DBNull through "as string". The int getters throw on DBNull.
        /// </summary>
        public class ORDERPERRow : DataRow {
            internal ORDERPERRow(DataRowBuilder rb) : base(rb) { }
            public int ORDERPER_ID { get { return (int)this["ORDERPER_ID"]; } set { this["ORDERPER_ID"] = value; } }
            public string TITLE { get { return this["TITLE"] as string; } set { this["TITLE"] = value; } }
            public int PODRAZD_ID { get { return (int)this["PODRAZD_ID"]; } set { this["PODRAZD_ID"] = value; } }
            public int ORG_ID { get { return (int)this["ORG_ID"]; } set { this["ORG_ID"] = value; } }
        }

        /// <summary>
        /// Each int getter depends on the column being int, as TypeOf makes WIDTH, HEIGHT, COUNT,
        /// NOMER and the _ID columns. NUM is the only string.
        /// </summary>
        public class RASHODRow : DataRow {
            internal RASHODRow(DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return (int)this["RASHOD_ID"]; } set { this["RASHOD_ID"] = value; } }
            public int ORDER_ID { get { return (int)this["ORDER_ID"]; } set { this["ORDER_ID"] = value; } }
            public int TYPE_ID { get { return (int)this["TYPE_ID"]; } set { this["TYPE_ID"] = value; } }
            public int TEMPLATE_ID { get { return (int)this["TEMPLATE_ID"]; } set { this["TEMPLATE_ID"] = value; } }
            public int WIDTH { get { return (int)this["WIDTH"]; } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return (int)this["HEIGHT"]; } set { this["HEIGHT"] = value; } }
            public int COUNT { get { return (int)this["COUNT"]; } set { this["COUNT"] = value; } }
            public string NUM { get { return this["NUM"] as string; } set { this["NUM"] = value; } }
            public int NOMER { get { return (int)this["NOMER"]; } set { this["NOMER"] = value; } }
        }

        /// <summary>
        /// The (decimal) unboxing matches the decimal KOL and KOLF columns, but throws on DBNull
        /// when a quantity was never set.
        /// </summary>
        public class RASHODPRODUCTRow : DataRow {
            internal RASHODPRODUCTRow(DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return (int)this["RASHOD_ID"]; } set { this["RASHOD_ID"] = value; } }
            public int SVOISTVAPRODUCT_ID { get { return (int)this["SVOISTVAPRODUCT_ID"]; } set { this["SVOISTVAPRODUCT_ID"] = value; } }
            public decimal KOL { get { return (decimal)this["KOL"]; } set { this["KOL"] = value; } }
            public decimal KOLF { get { return (decimal)this["KOLF"]; } set { this["KOLF"] = value; } }
        }

        /// <summary>
        /// Because of the 0m defaults in RASHODWORKDataTable, KOL, CEN and SUMMA can be read on a
        /// new row. RASHOD_ID and WORK_ID have no default and throw until they are set.
        /// </summary>
        public class RASHODWORKRow : DataRow {
            internal RASHODWORKRow(DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return (int)this["RASHOD_ID"]; } set { this["RASHOD_ID"] = value; } }
            public int WORK_ID { get { return (int)this["WORK_ID"]; } set { this["WORK_ID"] = value; } }
            public decimal KOL { get { return (decimal)this["KOL"]; } set { this["KOL"] = value; } }
            public decimal CEN { get { return (decimal)this["CEN"]; } set { this["CEN"] = value; } }
            public decimal SUMMA { get { return (decimal)this["SUMMA"]; } set { this["SUMMA"] = value; } }
        }

        /// <summary>
        /// VIBOR has no typed property and is reached through the indexer as a bool.
        /// </summary>
        public class TEMPLATERow : DataRow {
            internal TEMPLATERow(DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return (int)this["TEMPLATE_ID"]; } set { this["TEMPLATE_ID"] = value; } }
            public int PODRAZD_ID { get { return (int)this["PODRAZD_ID"]; } set { this["PODRAZD_ID"] = value; } }
            public string TITLE { get { return this["TITLE"] as string; } set { this["TITLE"] = value; } }
            public int WIDTH { get { return (int)this["WIDTH"]; } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return (int)this["HEIGHT"]; } set { this["HEIGHT"] = value; } }
            public string NUM { get { return this["NUM"] as string; } set { this["NUM"] = value; } }
            public string TEHKARTA { get { return this["TEHKARTA"] as string; } set { this["TEHKARTA"] = value; } }
        }

        /// <summary>
        /// There is no property for the TEMPLATEPER_ID key, which is read through the indexer.
        /// </summary>
        public class TEMPLATEPERRow : DataRow {
            internal TEMPLATEPERRow(DataRowBuilder rb) : base(rb) { }
            public int ORDERPER_ID { get { return (int)this["ORDERPER_ID"]; } set { this["ORDERPER_ID"] = value; } }
            public int TYPE_ID { get { return (int)this["TYPE_ID"]; } set { this["TYPE_ID"] = value; } }
            public int TEMPLATE_ID { get { return (int)this["TEMPLATE_ID"]; } set { this["TEMPLATE_ID"] = value; } }
            public int WIDTH { get { return (int)this["WIDTH"]; } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return (int)this["HEIGHT"]; } set { this["HEIGHT"] = value; } }
            public int COUNT { get { return (int)this["COUNT"]; } set { this["COUNT"] = value; } }
            public string NUM { get { return this["NUM"] as string; } set { this["NUM"] = value; } }
            public int NOMER { get { return (int)this["NOMER"]; } set { this["NOMER"] = value; } }
        }

        /// <summary>
        /// Same shape as RASHODPRODUCTRow, keyed to a template instead of a RASHOD row.
        /// </summary>
        public class TEMPLATEPRODUCTRow : DataRow {
            internal TEMPLATEPRODUCTRow(DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return (int)this["TEMPLATE_ID"]; } set { this["TEMPLATE_ID"] = value; } }
            public int SVOISTVAPRODUCT_ID { get { return (int)this["SVOISTVAPRODUCT_ID"]; } set { this["SVOISTVAPRODUCT_ID"] = value; } }
            public decimal KOL { get { return (decimal)this["KOL"]; } set { this["KOL"] = value; } }
            public decimal KOLF { get { return (decimal)this["KOLF"]; } set { this["KOLF"] = value; } }
        }

        /// <summary>
        /// Unlike RASHODWORK, the TEMPLATEWORK table sets no defaults, so KOL, CEN and SUMMA throw
        /// on a new row until they are assigned.
        /// </summary>
        public class TEMPLATEWORKRow : DataRow {
            internal TEMPLATEWORKRow(DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return (int)this["TEMPLATE_ID"]; } set { this["TEMPLATE_ID"] = value; } }
            public int WORK_ID { get { return (int)this["WORK_ID"]; } set { this["WORK_ID"] = value; } }
            public decimal KOL { get { return (decimal)this["KOL"]; } set { this["KOL"] = value; } }
            public decimal CEN { get { return (decimal)this["CEN"]; } set { this["CEN"] = value; } }
            public decimal SUMMA { get { return (decimal)this["SUMMA"]; } set { this["SUMMA"] = value; } }
        }
    }
}
