// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which exists only on Windows.
// A small ADO.NET provider (factory, connection, command, data adapter) that hands the work on to
// SQLite through Mono.Data.Sqlite. It translates only the T-SQL that the program's own SQL uses and
// SQLite reads differently (string concatenation with +), and creates a missing database file from
// the schema file db.sql beside the program.
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Unlike SQL Server Compact, whose Open fails when the database file is missing, this stub
    /// creates the file and runs all of db.sql on it as one command; the existence check must come
    /// before Inner.Open, because opening makes SQLite create the file.
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlCeDataAdapter(); }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
    }

    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionstring = string.Empty;

        public override string ConnectionString
        {
            get { return connectionstring; }
            set { connectionstring = value ?? string.Empty; Inner.ConnectionString = connectionstring; }
        }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            string path = new DbConnectionStringBuilder() { ConnectionString = connectionstring }["Data Source"].ToString();
            bool isnew = !File.Exists(path);
            Inner.Open();
            if (isnew)
            {
                using (SqliteCommand com = Inner.CreateCommand())
                {
                    com.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db.sql"));
                    com.ExecuteNonQuery();
                }
            }
        }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void EnlistTransaction(System.Transactions.Transaction transaction) { Inner.EnlistTransaction(transaction); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand() { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private string commandtext = string.Empty;

        /// <summary>
        /// T-SQL concatenates strings with +; SQLite uses ||.
        /// </summary>
        public override string CommandText
        {
            get { return commandtext; }
            // The real provider sends the text unchanged. Here, only a + that has a quoted literal
            // between it and a second + becomes ||. So a + ' ' + b becomes a || ' ' || b, while a
            // + b stays as it is.
            set { commandtext = value ?? string.Empty; inner.CommandText = Regex.Replace(commandtext, @"\+(\s*'[^']*'\s*)\+", "||$1||"); }
        }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
