/*
 * Maps tables of the typed RepairDataSet to a SQL Server Compact database file through per-table
 * adapters that share one base class. The base builds SELECT text from the DataTable's own columns
 * and builds INSERT, UPDATE and DELETE commands on first save. It runs parameterized queries and
 * scalar commands on a lazily created connection. The specialized adapters add period filters,
 * copy and import helpers, chart aggregates and stock-balance reports built from receipts,
 * expenses and inventories. TableAdapterManager saves many tables in one transaction: it swaps a
 * shared connection and transaction into each adapter, orders them parent-first, then restores the
 * adapters afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;

namespace RepairApartment.RepairDataSetTableAdapters
{
    /// <summary>
    /// Общая часть адаптеров: соединение, SqlCeDataAdapter и команды INSERT/UPDATE/DELETE по хранимым
    /// столбцам таблицы (первый столбец — ключ, его значение назначает база).
    /// </summary>
    public abstract class RepairTableAdapter : Component
    {
        /// <summary>
        /// Database table name used in every generated statement; it can differ from the DataTable
        /// type, as the _FLT adapters show.
        /// </summary>
        protected readonly string source;
        /// <summary>
        /// Column names that exist in the DataTable but not in the database table; they are left
        /// out of SELECT, INSERT and UPDATE.
        /// </summary>
        private readonly string[] skip;
        /// <summary>
        /// Backing field for Connection; null until first use and again after UpdateAll resets it.
        /// </summary>
        private SqlCeConnection connection;

        /// <summary>
        /// ClearBeforeFill starts as true, so each Query empties the target table before filling
        /// it.
        /// </summary>
        protected RepairTableAdapter(string source, params string[] skip)
        {
            this.source = source;
            this.skip = skip;
            this.Adapter = new SqlCeDataAdapter();
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        internal SqlCeDataAdapter Adapter { get; private set; }

        internal SqlCeConnection Connection
        {
            // Created on first access from the application connection-string setting and reused
            // afterwards; UpdateAll temporarily replaces it with its own open connection.
            get { return connection ?? (connection = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Non-null only while UpdateAll runs; Command and UpdateRows pass it to every command so
        /// all statements join the same transaction.
        /// </summary>
        internal SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// Returns the table of the given data set that this adapter serves, or null when the set
        /// has none; UpdateAll uses it for ordering and for saving.
        /// </summary>
        internal abstract DataTable TableOf(DataSet dataSet);

        /// <summary>
        /// Stored columns keep the DataTable's column order, which UpdateRows relies on: the first
        /// of them is treated as the key.
        /// </summary>
        private IEnumerable<string> Stored(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => !skip.Contains(c));
        }

        /// <summary>
        /// For columns ID and TITLE of table CLIENT with alias "x." this yields "SELECT x.[ID],
        /// x.[TITLE] FROM [CLIENT] x"; with no alias the trailing alias is empty.
        /// </summary>
        protected string Select(DataTable table, string alias = "")
        {
            return "SELECT " + string.Join(", ", Stored(table).Select(c => alias + "[" + c + "]")) + " FROM [" + source + "] " + alias.TrimEnd('.');
        }

        // Строки, у которых дата (DT) документа-владельца лежит в периоде; joins доводит до него как d.
        protected int FillPeriod(DataTable table, string joins, DateTime? beg, DateTime? end)
        {
            // With no joins the date is read from the adapter's own table (alias x). Otherwise the
            // joins must alias the owning document as d. For PRIHOD this yields "... FROM [PRIHOD]
            // x  WHERE x.[DT] >= @beg AND x.[DT] <= @end", so both bounds are inclusive.
            string owner = joins == "" ? "x" : "d";
            return Query(table, Select(table, "x.") + " " + joins + " WHERE " + owner + ".[DT] >= @beg AND " + owner + ".[DT] <= @end", "@beg", beg, "@end", end);
        }

        private SqlCeCommand Command(string sql, object[] args)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, Connection, Transaction);
            for (int i = 0; i < args.Length; i += 2)
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
            return cmd;
        }

        protected int Query(DataTable table, string sql, params object[] args)
        {
            // The select command replaces the previous one on the shared adapter, so the last
            // Query wins. DbDataAdapter.Fill opens and closes the connection itself when it is
            // closed.
            Adapter.SelectCommand = Command(sql, args);
            if (ClearBeforeFill)
                table.Clear();
            return Adapter.Fill(table);
        }

        // Выполняется на текущем соединении адаптера (и его транзакции, если идёт UpdateAll).
        protected object Scalar(string sql, params object[] args)
        {
            using (SqlCeCommand cmd = Command(sql, args))
            {
                // Remembers whether the connection was already open, so that a connection opened
                // by UpdateAll is left open while one opened here is closed again.
                bool open = cmd.Connection.State == ConnectionState.Open;
                if (!open)
                    cmd.Connection.Open();
                try
                {
                    // Text starting with "SELECT" returns the first cell. Any other text is
                    // executed as a non-query and returns the boxed count of affected rows, which
                    // UpdateImport casts to int.
                    object value = sql.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
                    // A database NULL is reported as null, so callers can test for "no value" the
                    // same way for an empty result and a NULL cell.
                    return value == DBNull.Value ? null : value;
                }
                finally
                {
                    if (!open)
                        cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Reads the last identity value generated on the adapter's current connection.
        /// Convert.ToInt32 turns a null result into 0, and the result is boxed as object.
        /// </summary>
        protected object Identity()
        {
            return Convert.ToInt32(Scalar("SELECT @@IDENTITY"));
        }

        private SqlCeCommand ColumnCommand(string sql, IEnumerable<string> columns)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql);
            int i = 0;
            foreach (string c in columns)
                cmd.Parameters.Add(new SqlCeParameter { ParameterName = "@p" + i++, SourceColumn = c });
            return cmd;
        }

        internal int UpdateRows(DataTable table, DataRow[] rows)
        {
            // The three commands are built once, from the table's columns at the first save, and
            // reused on later saves.
            if (Adapter.InsertCommand == null)
            {
                // The first stored column is the key and is left out of the data columns. For
                // columns ID, TITLE, KOD the insert is "INSERT INTO [T] ([TITLE], [KOD]) VALUES
                // (@p0, @p1)" and the update is "UPDATE [T] SET [TITLE] = @p0, [KOD] = @p1 WHERE
                // [ID] = @k".
                string[] c = Stored(table).ToArray(), data = c.Skip(1).ToArray();
                Adapter.InsertCommand = ColumnCommand("INSERT INTO [" + source + "] (" + string.Join(", ", data.Select(n => "[" + n + "]")) + ") VALUES (" + string.Join(", ", data.Select((n, i) => "@p" + i)) + ")", data);
                Adapter.UpdateCommand = ColumnCommand("UPDATE [" + source + "] SET " + string.Join(", ", data.Select((n, i) => "[" + n + "] = @p" + i)) + " WHERE [" + c[0] + "] = @k", data);
                Adapter.DeleteCommand = new SqlCeCommand("DELETE FROM [" + source + "] WHERE [" + c[0] + "] = @k");
                // @k reads the Original version of the key, so an update or delete finds the
                // database row by the key it had when loaded, even if the key changed in memory.
                foreach (SqlCeCommand cmd in new[] { Adapter.UpdateCommand, Adapter.DeleteCommand })
                    cmd.Parameters.Add(new SqlCeParameter { ParameterName = "@k", SourceColumn = c[0], SourceVersion = DataRowVersion.Original });
            }
            // The connection and transaction are set again on every call because UpdateAll swaps
            // them in and out between saves.
            foreach (SqlCeCommand cmd in new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
            {
                cmd.Connection = Connection;
                cmd.Transaction = Transaction;
            }
            // A null row array saves every changed row of the table; otherwise only the given rows
            // are saved. In both cases the result is the number of rows the adapter reports as
            // saved.
            return rows == null ? Adapter.Update(table) : Adapter.Update(rows);
        }
    }

    public abstract class RepairTableAdapter<T> : RepairTableAdapter where T : DataTable
    {
        protected RepairTableAdapter(string source, params string[] skip) : base(source, skip) { }

        /// <summary>
        /// Plain fill: every stored column, every row, with no filter.
        /// </summary>
        public virtual int Fill(T dataTable)
        {
            return Query(dataTable, Select(dataTable));
        }

        public int Update(T dataTable)
        {
            return UpdateRows(dataTable, null);
        }

        /// <summary>
        /// Picks the first table in the set whose runtime type is T.
        /// </summary>
        internal override DataTable TableOf(DataSet dataSet)
        {
            return dataSet.Tables.Cast<DataTable>().OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>
    /// Each adapter below only binds a typed DataTable to a database table name and uses the
    /// inherited Fill and Update.
    /// </summary>
    public class CLIENTTableAdapter : RepairTableAdapter<RepairDataSet.CLIENTDataTable> { public CLIENTTableAdapter() : base("CLIENT") { } }
    public class EDIZMTableAdapter : RepairTableAdapter<RepairDataSet.EDIZMDataTable> { public EDIZMTableAdapter() : base("EDIZM") { } }
    public class FORMULATableAdapter : RepairTableAdapter<RepairDataSet.FORMULADataTable> { public FORMULATableAdapter() : base("FORMULA") { } }
    public class KONTRACTPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.KONTRACTPRODUCTDataTable> { public KONTRACTPRODUCTTableAdapter() : base("KONTRACTPRODUCT") { } }
    public class ORGTableAdapter : RepairTableAdapter<RepairDataSet.ORGDataTable> { public ORGTableAdapter() : base("ORG") { } }
    public class PODRAZDTableAdapter : RepairTableAdapter<RepairDataSet.PODRAZDDataTable> { public PODRAZDTableAdapter() : base("PODRAZD") { } }
    public class POSTAVSHIKTableAdapter : RepairTableAdapter<RepairDataSet.POSTAVSHIKDataTable> { public POSTAVSHIKTableAdapter() : base("POSTAVSHIK") { } }
    public class PRIHODPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.PRIHODPRODUCTDataTable> { public PRIHODPRODUCTTableAdapter() : base("PRIHODPRODUCT") { } }
    public class PRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.PRODUCTDataTable> { public PRODUCTTableAdapter() : base("PRODUCT") { } }
    public class SETTINGSTableAdapter : RepairTableAdapter<RepairDataSet.SETTINGSDataTable> { public SETTINGSTableAdapter() : base("SETTINGS") { } }
    public class TEMPLATEPERTableAdapter : RepairTableAdapter<RepairDataSet.TEMPLATEPERDataTable> { public TEMPLATEPERTableAdapter() : base("TEMPLATEPER") { } }
    public class TYPETableAdapter : RepairTableAdapter<RepairDataSet.TYPEDataTable> { public TYPETableAdapter() : base("TYPE") { } }
    public class USERSTableAdapter : RepairTableAdapter<RepairDataSet.USERSDataTable> { public USERSTableAdapter() : base("USERS") { } }
    public class WORKTableAdapter : RepairTableAdapter<RepairDataSet.WORKDataTable> { public WORKTableAdapter() : base("WORK") { } }
    /// <summary>
    /// The _FLT adapters read the same database tables as their plain counterparts but fill
    /// separate DataTable types.
    /// </summary>
    public class ORG_FLTTableAdapter : RepairTableAdapter<RepairDataSet.ORG_FLTDataTable> { public ORG_FLTTableAdapter() : base("ORG") { } }
    public class PODRAZD_FLTTableAdapter : RepairTableAdapter<RepairDataSet.PODRAZD_FLTDataTable> { public PODRAZD_FLTTableAdapter() : base("PODRAZD") { } }
    public class POSTAVSHIK_FLTTableAdapter : RepairTableAdapter<RepairDataSet.POSTAVSHIK_FLTDataTable> { public POSTAVSHIK_FLTTableAdapter() : base("POSTAVSHIK") { } }
    public class KONTRACT_FLTTableAdapter : RepairTableAdapter<RepairDataSet.KONTRACT_FLTDataTable> { public KONTRACT_FLTTableAdapter() : base("KONTRACT") { } }
    public class CLIENT_FLTTableAdapter : RepairTableAdapter<RepairDataSet.CLIENT_FLTDataTable> { public CLIENT_FLTTableAdapter() : base("CLIENT") { } }
    public class TYPE_FLTTableAdapter : RepairTableAdapter<RepairDataSet.TYPE_FLTDataTable> { public TYPE_FLTTableAdapter() : base("TYPE") { } }

    public class SVOISTVAPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.SVOISTVAPRODUCTDataTable>
    {
        /// <summary>
        /// TITLE is computed in Fill rather than stored, so it is excluded from every generated
        /// statement.
        /// </summary>
        public SVOISTVAPRODUCTTableAdapter() : base("SVOISTVAPRODUCT", "TITLE") { }

        public override int Fill(RepairDataSet.SVOISTVAPRODUCTDataTable dataTable)
        {
            // Inserts the computed TITLE column just before FROM and appends the product and unit
            // joins. For example, product title "Paint" with unit title "kg" gives "Paint, kg";
            // with no unit, IFNULL leaves just the product title.
            return Query(dataTable, Select(dataTable, "x.").Replace(" FROM ", ", " + SALDOTableAdapter.Title + " AS [TITLE] FROM ") + " " + SALDOTableAdapter.Joins);
        }
    }

    public class KONTRACTTableAdapter : RepairTableAdapter<RepairDataSet.KONTRACTDataTable>
    {
        public KONTRACTTableAdapter() : base("KONTRACT") { }
        /// <summary>
        /// Meant to be called right after inserting a contract row on the same connection, to read
        /// the key the database assigned.
        /// </summary>
        public object GetIDKontract() { return Identity(); }
    }

    public class PRIHODTableAdapter : RepairTableAdapter<RepairDataSet.PRIHODDataTable>
    {
        public PRIHODTableAdapter() : base("PRIHOD") { }
        public int FillByDate(RepairDataSet.PRIHODDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "", beg, end); }
        public object GetIDPrihod() { return Identity(); }
    }

    public class INVENTORYTableAdapter : RepairTableAdapter<RepairDataSet.INVENTORYDataTable>
    {
        public INVENTORYTableAdapter() : base("INVENTORY") { }
        public int FillByDate(RepairDataSet.INVENTORYDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "", beg, end); }
        public object GetIDInventory() { return Identity(); }
    }

    public class INVENTORYPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.INVENTORYPRODUCTDataTable>
    {
        public INVENTORYPRODUCTTableAdapter() : base("INVENTORYPRODUCT") { }
        /// <summary>
        /// Inventory lines have no date of their own, so they are filtered by the DT of their
        /// INVENTORY document, aliased d as FillPeriod expects.
        /// </summary>
        public int FillByDate(RepairDataSet.INVENTORYPRODUCTDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "JOIN [INVENTORY] d ON d.[INVENTORY_ID] = x.[INVENTORY_ID]", beg, end); }
    }

    public class ORDERTableAdapter : RepairTableAdapter<RepairDataSet.ORDERDataTable>
    {
        public ORDERTableAdapter() : base("ORDER") { }
        public int FillByDate(RepairDataSet.ORDERDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "", beg, end); }
        public object GetIDOrder() { return Identity(); }
    }

    public class RASHODTableAdapter : RepairTableAdapter<RepairDataSet.RASHODDataTable>
    {
        public RASHODTableAdapter() : base("RASHOD") { }
        public int FillByDate(RepairDataSet.RASHODDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "JOIN [ORDER] d ON d.[ORDER_ID] = x.[ORDER_ID]", beg, end); }
        public object GetIDRashod() { return Identity(); }
    }

    public class RASHODPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.RASHODPRODUCTDataTable>
    {
        public RASHODPRODUCTTableAdapter() : base("RASHODPRODUCT") { }
        /// <summary>
        /// A product line reaches its date through two joins: line to RASHOD (alias r), then RASHOD
        /// to ORDER (alias d), and it is filtered by the order date.
        /// </summary>
        public int FillByDate(RepairDataSet.RASHODPRODUCTDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "JOIN [RASHOD] r ON r.[RASHOD_ID] = x.[RASHOD_ID] JOIN [ORDER] d ON d.[ORDER_ID] = r.[ORDER_ID]", beg, end); }
        public object GetIDRashodproduct() { return Identity(); }
    }

    public class RASHODWORKTableAdapter : RepairTableAdapter<RepairDataSet.RASHODWORKDataTable>
    {
        public RASHODWORKTableAdapter() : base("RASHODWORK") { }
        public int FillByDate(RepairDataSet.RASHODWORKDataTable dataTable, DateTime? beg, DateTime? end) { return FillPeriod(dataTable, "JOIN [RASHOD] r ON r.[RASHOD_ID] = x.[RASHOD_ID] JOIN [ORDER] d ON d.[ORDER_ID] = r.[ORDER_ID]", beg, end); }
    }

    public class ORDERPERTableAdapter : RepairTableAdapter<RepairDataSet.ORDERPERDataTable>
    {
        public ORDERPERTableAdapter() : base("ORDERPER") { }
        public object GetIDOrderper() { return Identity(); }
    }

    public class TEMPLATETableAdapter : RepairTableAdapter<RepairDataSet.TEMPLATEDataTable>
    {
        /// <summary>
        /// VIBOR exists only in the DataTable, so it is neither read nor written.
        /// </summary>
        public TEMPLATETableAdapter() : base("TEMPLATE", "VIBOR") { }
        public object GetIDTemplate() { return Identity(); }
    }

    public class TEMPLATEPRODUCTTableAdapter : RepairTableAdapter<RepairDataSet.TEMPLATEPRODUCTDataTable>
    {
        public TEMPLATEPRODUCTTableAdapter() : base("TEMPLATEPRODUCT") { }
        /// <summary>
        /// Loads only the product lines of one template, e.g. to copy them elsewhere;
        /// ClearBeforeFill still empties the table first.
        /// </summary>
        public int FillCopy(RepairDataSet.TEMPLATEPRODUCTDataTable dataTable, int templateId) { return Query(dataTable, Select(dataTable) + " WHERE [TEMPLATE_ID] = @id", "@id", templateId); }
    }

    public class TEMPLATEWORKTableAdapter : RepairTableAdapter<RepairDataSet.TEMPLATEWORKDataTable>
    {
        public TEMPLATEWORKTableAdapter() : base("TEMPLATEWORK") { }
        public int FillCopy(RepairDataSet.TEMPLATEWORKDataTable dataTable, int templateId) { return Query(dataTable, Select(dataTable) + " WHERE [TEMPLATE_ID] = @id", "@id", templateId); }
    }

    public class TASKSTableAdapter : RepairTableAdapter<RepairDataSet.TASKSDataTable>
    {
        public TASKSTableAdapter() : base("TASKS") { }
        /// <summary>
        /// Loads only the tasks belonging to one user.
        /// </summary>
        public int FillUser(RepairDataSet.TASKSDataTable dataTable, int userId) { return Query(dataTable, Select(dataTable) + " WHERE [USER_ID] = @user", "@user", userId); }
        public object GetIDTask() { return Identity(); }
        /// <summary>
        /// Runs as a non-query through Scalar, so the returned number is the count of updated task
        /// rows: 0 when no task has that id.
        /// </summary>
        public int UpdateImport(string importId, int taskId) { return (int)Scalar("UPDATE [TASKS] SET [IMPORT_ID] = @import WHERE [TASK_ID] = @id", "@import", importId, "@id", taskId); }
    }

    /// <summary>
    /// Суммы заказов за период по организациям, клиентам или подразделениям.
    /// </summary>
    public class CHARTTableAdapter : RepairTableAdapter<RepairDataSet.CHARTDataTable>
    {
        public CHARTTableAdapter() : base("CHART") { }
        public int FillOrg(RepairDataSet.CHARTDataTable dataTable, DateTime beg, DateTime end) { return FillBy(dataTable, "ORG", beg, end); }
        public int FillClient(RepairDataSet.CHARTDataTable dataTable, DateTime beg, DateTime end) { return FillBy(dataTable, "CLIENT", beg, end); }
        public int FillPodrazd(RepairDataSet.CHARTDataTable dataTable, DateTime beg, DateTime end) { return FillBy(dataTable, "PODRAZD", beg, end); }

        /// <summary>
        /// The by argument names both the grouped table and its key column by+"_ID". The inner join
        /// drops orders with no matching row, and results are sorted by title; e.g. two orders of
        /// 100 and 50 for one organization give one row with SUMMA 150.
        /// </summary>
        private int FillBy(DataTable dataTable, string by, DateTime beg, DateTime end)
        {
            return Query(dataTable, "SELECT t.[TITLE] AS [TITLE], SUM(o.[SUMMA]) AS [SUMMA] FROM [ORDER] o JOIN [" + by + "] t ON t.[" + by + "_ID] = o.[" + by + "_ID] WHERE o.[DT] >= @beg AND o.[DT] <= @end GROUP BY t.[" + by + "_ID], t.[TITLE] ORDER BY t.[TITLE]", "@beg", beg, "@end", end);
        }
    }

    /// <summary>
    /// Число заказов по датам периода.
    /// </summary>
    public class CHARTDATETableAdapter : RepairTableAdapter<RepairDataSet.CHARTDATEDataTable>
    {
        public CHARTDATETableAdapter() : base("CHARTDATE") { }

        public int Fill(RepairDataSet.CHARTDATEDataTable dataTable, DateTime beg, DateTime end)
        {
            // Counts orders per calendar day of DT within the inclusive period, sorted by that day
            // (ORDER BY 1).
            return Query(dataTable, "SELECT date(o.[DT]) AS [DT], COUNT(*) AS [KOL] FROM [ORDER] o WHERE o.[DT] >= @beg AND o.[DT] <= @end GROUP BY date(o.[DT]) ORDER BY 1", "@beg", beg, "@end", end);
        }
    }

    /// <summary>
    /// Остатки и движение материалов. Приход — PRIHODPRODUCT.KOL по дате и организации PRIHOD; расход —
    /// RASHODPRODUCT.KOLF * COUNT строки заказа по дате и организации ORDER. Инвентаризация задаёт остаток
    /// своих материалов на свою дату, к нему прибавляется движение строго после этой даты; без неё остаток
    /// считается по всем приходам и расходам организации.
    /// SALDO — остаток (в оборотной ведомости — на начало периода; в журнале строка без DT — остаток на
    /// начало, строки с DT — изменение за день), KOL_IN/KOL_OUT — приход/расход, CEN — текущая цена,
    /// SUMMA — стоимость остатка на конец (в журнале — изменения за день).
    /// </summary>
    public class SALDOTableAdapter : RepairTableAdapter<RepairDataSet.SALDODataTable>
    {
        /// <summary>
        /// Display title of a material: product title plus ", unit title" when a unit is linked.
        /// </summary>
        internal const string Title = "p.[TITLE] || IFNULL(', ' || e.[TITLE], '')";
        internal const string Joins = "LEFT JOIN [PRODUCT] p ON p.[PRODUCT_ID] = x.[PRODUCT_ID] LEFT JOIN [EDIZM] e ON e.[EDIZM_ID] = x.[EDIZM_ID]";
        /// <summary>
        /// One row per movement: receipts add KOL as KIN, expenses add KOLF times the expense row's
        /// COUNT as KOUT, with COUNT taken as 1 when NULL. For example, KOLF 2 with COUNT 3 gives
        /// KOUT 6. Each row carries the document date and organization for filtering.
        /// </summary>
        private const string Moves = "SELECT pp.[SVOISTVAPRODUCT_ID] AS SID, h.[DT] AS DT, 0 AS BASE, pp.[KOL] AS KIN, 0 AS KOUT, h.[ORG_ID] AS ORG_ID FROM [PRIHODPRODUCT] pp JOIN [PRIHOD] h ON h.[PRIHOD_ID] = pp.[PRIHOD_ID] "
            + "UNION ALL SELECT rp.[SVOISTVAPRODUCT_ID], o.[DT], 0, 0, rp.[KOLF] * IFNULL(r.[COUNT], 1), o.[ORG_ID] FROM [RASHODPRODUCT] rp JOIN [RASHOD] r ON r.[RASHOD_ID] = rp.[RASHOD_ID] JOIN [ORDER] o ON o.[ORDER_ID] = r.[ORDER_ID]";
        /// <summary>
        /// Starts from the inventory's counted quantities as BASE with a NULL date. It adds only
        /// movements of the inventory's organization dated strictly after the inventory date, so
        /// movements on the inventory day itself are already in the count.
        /// </summary>
        private const string FromInventory = "WITH I AS (SELECT [DT], [ORG_ID] FROM [INVENTORY] WHERE [INVENTORY_ID] = @id), M AS (SELECT [SVOISTVAPRODUCT_ID] AS SID, NULL AS DT, [KOL] AS BASE, 0 AS KIN, 0 AS KOUT FROM [INVENTORYPRODUCT] WHERE [INVENTORY_ID] = @id "
            + "UNION ALL SELECT a.SID, a.DT, a.BASE, a.KIN, a.KOUT FROM (" + Moves + ") a, I WHERE a.ORG_ID = I.[ORG_ID] AND a.DT > I.[DT]) ";
        private const string FromAll = "WITH M AS (SELECT SID, DT, BASE, KIN, KOUT FROM (" + Moves + ") WHERE ORG_ID = @id) ";
        private const string Product = "M.SID AS [SVOISTVAPRODUCT_ID], " + Title + " AS [TITLE], p.[KOD] AS [KOD], x.[CEN] AS [CEN], ";
        private const string From = " FROM M JOIN [SVOISTVAPRODUCT] x ON x.[SVOISTVAPRODUCT_ID] = M.SID " + Joins;
        private const string Saldo = "SELECT " + Product + "SUM(BASE + KIN - KOUT) AS [SALDO], SUM(KIN) AS [KOL_IN], SUM(KOUT) AS [KOL_OUT], SUM(BASE + KIN - KOUT) * x.[CEN] AS [SUMMA]" + From + " WHERE M.DT IS NULL OR M.DT <= @date GROUP BY M.SID ORDER BY 2";
        private const string Oborot = "SELECT " + Product + "SUM(CASE WHEN M.DT >= @beg THEN 0 ELSE BASE + KIN - KOUT END) AS [SALDO], SUM(CASE WHEN M.DT >= @beg THEN KIN ELSE 0 END) AS [KOL_IN], "
            + "SUM(CASE WHEN M.DT >= @beg THEN KOUT ELSE 0 END) AS [KOL_OUT], SUM(BASE + KIN - KOUT) * x.[CEN] AS [SUMMA]" + From + " WHERE M.DT IS NULL OR M.DT <= @end GROUP BY M.SID ORDER BY 2";
        /// <summary>
        /// The first part gives one opening-balance row per material, with DT NULL. The second part
        /// gives one row per material and movement date inside the period, holding that day's net
        /// change, receipts and expenses. ORDER BY 2, 5 sorts by title and then by date.
        /// </summary>
        private const string Jurnal = "SELECT " + Product + "NULL AS [DT], SUM(BASE + KIN - KOUT) AS [SALDO], 0 AS [KOL_IN], 0 AS [KOL_OUT], SUM(BASE + KIN - KOUT) * x.[CEN] AS [SUMMA]" + From + " WHERE M.DT IS NULL OR M.DT < @beg GROUP BY M.SID "
            + "UNION ALL SELECT " + Product + "M.DT, SUM(KIN - KOUT), SUM(KIN), SUM(KOUT), SUM(KIN - KOUT) * x.[CEN]" + From + " WHERE M.DT >= @beg AND M.DT <= @end GROUP BY M.SID, M.DT ORDER BY 2, 5";

        public SALDOTableAdapter() : base("SALDO") { }

        /// <summary>
        /// Finds the latest inventory of the organization dated on or before upTo; for the same
        /// date the higher id wins. It returns null when the organization has no such inventory.
        /// </summary>
        public object GetLastInventory(int orgId, DateTime upTo)
        {
            return Scalar("SELECT [INVENTORY_ID] FROM [INVENTORY] WHERE [ORG_ID] = @org AND [DT] <= @dt ORDER BY [DT] DESC, [INVENTORY_ID] DESC LIMIT 1", "@org", orgId, "@dt", upTo);
        }

        public int FillOborot(RepairDataSet.SALDODataTable dataTable, int inventoryId, DateTime beg, DateTime end) { return Query(dataTable, FromInventory + Oborot, "@id", inventoryId, "@beg", beg, "@end", end); }
        public int FillOborotAll(RepairDataSet.SALDODataTable dataTable, int orgId, DateTime beg, DateTime end) { return Query(dataTable, FromAll + Oborot, "@id", orgId, "@beg", beg, "@end", end); }
        public int FillSaldo(RepairDataSet.SALDODataTable dataTable, int inventoryId, DateTime date) { return Query(dataTable, FromInventory + Saldo, "@id", inventoryId, "@date", date); }
        public int FillSaldoAll(RepairDataSet.SALDODataTable dataTable, int orgId, DateTime date) { return Query(dataTable, FromAll + Saldo, "@id", orgId, "@date", date); }
        public int FillJurnal(RepairDataSet.SALDODataTable dataTable, int inventoryId, DateTime beg, DateTime end) { return Query(dataTable, FromInventory + Jurnal, "@id", inventoryId, "@beg", beg, "@end", end); }
        public int FillJurnalAll(RepairDataSet.SALDODataTable dataTable, int orgId, DateTime beg, DateTime end) { return Query(dataTable, FromAll + Jurnal, "@id", orgId, "@beg", beg, "@end", end); }
        /// <summary>
        /// The inventory form uses exactly the same balance-on-date query as FillSaldo.
        /// </summary>
        public int FillInventory(RepairDataSet.SALDODataTable dataTable, int inventoryId, DateTime date) { return FillSaldo(dataTable, inventoryId, date); }
        public int FillInventoryAll(RepairDataSet.SALDODataTable dataTable, int orgId, DateTime date) { return FillSaldoAll(dataTable, orgId, date); }
    }

    /// <summary>
    /// Сохранение нескольких таблиц одной транзакцией: вставки и изменения от главных таблиц к
    /// подчинённым (по связям набора данных), удаления — в обратном порядке. Вставленные строки
    /// остаются в состоянии Added до конца, чтобы ключ, записанный в RowUpdated, каскадом ушёл в
    /// подчинённые строки до их вставки.
    /// </summary>
    public class TableAdapterManager : Component
    {
        /// <summary>
        /// Chooses whether inserts or updates run first; deletes always run last either way.
        /// </summary>
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public CLIENTTableAdapter CLIENTTableAdapter { get; set; }
        public CLIENT_FLTTableAdapter CLIENT_FLTTableAdapter { get; set; }
        public EDIZMTableAdapter EDIZMTableAdapter { get; set; }
        public FORMULATableAdapter FORMULATableAdapter { get; set; }
        public INVENTORYPRODUCTTableAdapter INVENTORYPRODUCTTableAdapter { get; set; }
        public INVENTORYTableAdapter INVENTORYTableAdapter { get; set; }
        public KONTRACT_FLTTableAdapter KONTRACT_FLTTableAdapter { get; set; }
        public KONTRACTPRODUCTTableAdapter KONTRACTPRODUCTTableAdapter { get; set; }
        public KONTRACTTableAdapter KONTRACTTableAdapter { get; set; }
        public ORDERPERTableAdapter ORDERPERTableAdapter { get; set; }
        public ORDERTableAdapter ORDERTableAdapter { get; set; }
        public ORG_FLTTableAdapter ORG_FLTTableAdapter { get; set; }
        public ORGTableAdapter ORGTableAdapter { get; set; }
        public PODRAZD_FLTTableAdapter PODRAZD_FLTTableAdapter { get; set; }
        public PODRAZDTableAdapter PODRAZDTableAdapter { get; set; }
        public POSTAVSHIK_FLTTableAdapter POSTAVSHIK_FLTTableAdapter { get; set; }
        public POSTAVSHIKTableAdapter POSTAVSHIKTableAdapter { get; set; }
        public PRIHODPRODUCTTableAdapter PRIHODPRODUCTTableAdapter { get; set; }
        public PRIHODTableAdapter PRIHODTableAdapter { get; set; }
        public PRODUCTTableAdapter PRODUCTTableAdapter { get; set; }
        public RASHODPRODUCTTableAdapter RASHODPRODUCTTableAdapter { get; set; }
        public RASHODTableAdapter RASHODTableAdapter { get; set; }
        public RASHODWORKTableAdapter RASHODWORKTableAdapter { get; set; }
        public SETTINGSTableAdapter SETTINGSTableAdapter { get; set; }
        public SVOISTVAPRODUCTTableAdapter SVOISTVAPRODUCTTableAdapter { get; set; }
        public TASKSTableAdapter TASKSTableAdapter { get; set; }
        public TEMPLATEPERTableAdapter TEMPLATEPERTableAdapter { get; set; }
        public TEMPLATEPRODUCTTableAdapter TEMPLATEPRODUCTTableAdapter { get; set; }
        public TEMPLATETableAdapter TEMPLATETableAdapter { get; set; }
        public TEMPLATEWORKTableAdapter TEMPLATEWORKTableAdapter { get; set; }
        public TYPETableAdapter TYPETableAdapter { get; set; }
        public TYPE_FLTTableAdapter TYPE_FLTTableAdapter { get; set; }
        public USERSTableAdapter USERSTableAdapter { get; set; }
        public WORKTableAdapter WORKTableAdapter { get; set; }

        public int UpdateAll(RepairDataSet dataSet)
        {
            if (dataSet == null)
                throw new ArgumentNullException("dataSet");
            // Collects every adapter property that is set; properties left null are skipped, so
            // only those tables are saved.
            List<RepairTableAdapter> held = GetType().GetProperties().Select(p => p.GetValue(this, null)).OfType<RepairTableAdapter>().ToList();
            List<RepairTableAdapter> order = new List<RepairTableAdapter>();
            // Builds a parent-first order, so that master rows are inserted before the rows that
            // reference them.
            while (held.Count > 0)
            {
                // Takes the first adapter whose table has no parent table still served by another
                // waiting adapter; the h != a test ignores self-relations. If every candidate
                // waits on another (a cycle), the first waiting adapter is taken to break it. Ties
                // follow the order in which reflection returns the properties.
                RepairTableAdapter next = held.FirstOrDefault(a => !Parents(a.TableOf(dataSet)).Any(p => held.Any(h => h != a && h.TableOf(dataSet) == p))) ?? held[0];
                order.Add(next);
                held.Remove(next);
            }
            int count = 0;
            List<DataRow> done = new List<DataRow>();
            // A single connection for the whole save, separate from the adapters' own connections,
            // so that every table shares one transaction.
            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            {
                connection.Open();
                SqlCeTransaction transaction = connection.BeginTransaction();
                try
                {
                    // By default inserts of all tables run first, then updates; UpdateInsertDelete
                    // reverses these two passes.
                    DataViewRowState[] states = UpdateOrder == UpdateOrderOption.InsertUpdateDelete
                        ? new[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent } : new[] { DataViewRowState.ModifiedCurrent, DataViewRowState.Added };
                    foreach (RepairTableAdapter a in order)
                    {
                        a.Connection = connection;
                        a.Transaction = transaction;
                        // Rows stay Added or Modified after their statement runs, so a key written
                        // back by a RowUpdated handler can cascade to child rows through the data
                        // set's relations before the children are inserted.
                        a.Adapter.AcceptChangesDuringUpdate = false;
                    }
                    // Each state is one full pass over all tables in parent-first order, so every
                    // insert is finished before any update, or the reverse.
                    foreach (DataViewRowState state in states)
                        foreach (RepairTableAdapter a in order)
                            count += Save(a, a.TableOf(dataSet), state, done);
                    // Deletes run child-first, in the reverse of the insert order, so referencing
                    // rows are removed before their parents.
                    for (int i = order.Count - 1; i >= 0; i--)
                        count += Save(order[i], order[i].TableOf(dataSet), DataViewRowState.Deleted, done);
                    transaction.Commit();
                }
                catch
                {
                    // Any failure in any table undoes the whole save and is rethrown; the rows in
                    // the data set keep their pending states.
                    transaction.Rollback();
                    throw;
                }
                finally
                {
                    // Runs on success and on failure. Dropping the connection makes each adapter
                    // create a fresh one from the setting on its next use, and the adapters accept
                    // changes on their own again.
                    foreach (RepairTableAdapter a in order)
                    {
                        a.Connection = null;
                        a.Transaction = null;
                        a.Adapter.AcceptChangesDuringUpdate = true;
                    }
                }
            }
            // Rows are accepted only after the commit succeeds. This clears Added and Modified
            // states and removes Deleted rows from their tables, so a failed save can simply be
            // repeated.
            foreach (DataRow row in done)
                row.AcceptChanges();
            return count;
        }

        private static IEnumerable<DataTable> Parents(DataTable table)
        {
            // Parent tables are gathered both from relations and from foreign-key constraints,
            // since a table can carry either without the other.
            return table.ParentRelations.Cast<DataRelation>().Select(r => r.ParentTable)
                .Concat(table.Constraints.OfType<ForeignKeyConstraint>().Select(f => f.RelatedTable));
        }

        private static int Save(RepairTableAdapter adapter, DataTable table, DataViewRowState state, List<DataRow> done)
        {
            // Selects the rows of the table that are in the given state. An empty selection
            // returns 0 before the adapter is touched, so no commands are built for unchanged
            // tables.
            DataRow[] rows = table.Select(null, null, state);
            if (rows.Length == 0)
                return 0;
            // Rows are recorded before saving so that UpdateAll can accept them after the commit.
            done.AddRange(rows);
            return adapter.UpdateRows(table, rows);
        }
    }
}
