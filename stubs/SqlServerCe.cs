// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe.dll): the members the program
// calls, handing on to SQLite through Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;
        private string connectionString;

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
            Inner = new SqliteConnection(Resolve(connectionString));
        }

        // |DataDirectory| is the AppDomain's "DataDirectory" data, else the program's folder.
        internal static string Resolve(string connectionString)
        {
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(dir))
                dir = AppDomain.CurrentDomain.BaseDirectory;
            return connectionString.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "\\").Replace('\\', Path.DirectorySeparatorChar);
        }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value; Inner.ConnectionString = Resolve(value); } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            Inner.Open();
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA foreign_keys = ON", Inner))
                cmd.ExecuteNonQuery();
        }

        public new SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(this); }
        /// <summary>
        /// The requested isolation level is ignored here; every transaction uses SQLite's default.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(); }
        public new SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        private readonly SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection)
        {
            this.connection = connection;
            Inner = connection.Inner.BeginTransaction();
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }
        public SqlCeParameter(string name, object value) : this() { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            SqlCeParameter p = new SqlCeParameter(parameterName, value ?? DBNull.Value);
            Items.Add(p);
            return p;
        }

        /// <summary>
        /// The SqlDbType argument is dropped, unlike SQL Server Compact, which gives the parameter
        /// that type; the parameter starts as DBNull and takes its type from the value assigned
        /// later.
        /// </summary>
        public SqlCeParameter Add(string parameterName, SqlDbType type) { return AddWithValue(parameterName, DBNull.Value); }
        /// <summary>
        /// DbType is recorded on the parameter, but Build passes on only the name and the value, so
        /// SQLite never sees this type.
        /// </summary>
        public SqlCeParameter Add(string parameterName, DbType type) { SqlCeParameter p = AddWithValue(parameterName, DBNull.Value); p.DbType = type; return p; }

        public override int Count { get { return Items.Count; } }
        public override object SyncRoot { get { return Items; } }
        public override int Add(object value) { Items.Add((SqlCeParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { Items.Clear(); }
        public override bool Contains(object value) { return Items.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return Items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return Items[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return Items.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName) { return Items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { Items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { Items.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { Items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { Items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { Items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { Items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText) { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText) { this.connection = connection; }
        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction) : this(commandText, connection) { this.transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is stored but never read: Build always runs CommandText as SQL, so a
        /// TableDirect command does not open a table by name as it would under SQL Server Compact.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new SqlCeConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }
        public new SqlCeTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        // SQL Server Compact's SELECT @@IDENTITY is SQLite's last_insert_rowid() on the same connection;
        // DateTime values are stored as sortable text so that comparisons with parameters work.
        private SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText.Replace("@@IDENTITY", "last_insert_rowid()"), connection.Inner);
            if (transaction != null)
                cmd.Transaction = transaction.Inner;
            foreach (SqlCeParameter p in parameters.Items)
            {
                object value = p.Value ?? DBNull.Value;
                if (value is DateTime)
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", Globalization.CultureInfo.InvariantCulture);
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, value));
            }
            return cmd;
        }

        public override int ExecuteNonQuery() { using (SqliteCommand cmd = Build()) return cmd.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (SqliteCommand cmd = Build()) return cmd.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Build().ExecuteReader(behavior); }
    }

    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public sealed class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlCeRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection) : this(new SqlCeCommand(selectCommandText, connection)) { }

        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event SqlCeRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            if (RowUpdated != null)
                RowUpdated(this, (SqlCeRowUpdatedEventArgs)value);
        }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        public void CreateDatabase()
        {
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder(SqlCeConnection.Resolve(connectionString));
            // This creates an empty SQLite file at the resolved Data Source; SQL Server Compact's
            // CreateDatabase throws when the file already exists, and this stub makes no such
            // check.
            SqliteConnection.CreateFile(b.DataSource);
        }

        public void Dispose() { }
    }
}
