// Stand-in for the Jet OLE DB engine (Microsoft.Jet.OLEDB.4.0 and its .mdb files), which does not
// run outside Windows. It takes the program's Jet connection strings and Jet SQL as they are and
// does the work with SQLite (Mono.Data.Sqlite):
// - Data Source: |DataDirectory| is the AppDomain's "DataDirectory", else the program's folder;
//   backslashes are path separators. A database file that does not exist yet is created from the
//   schema shipped in the program's folder under the same relative path, with the extension .sql.
// - @name placeholders are bound by position, in the order the parameters were added, as OLE DB
//   binds them; "SELECT TOP n" returns the first n rows.
// - In the schema, a COUNTER column numbers new rows itself and reads back as an Int32.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetStub
{
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        public override DbConnection CreateConnection() { return new JetConnection(); }
        public override DbCommand CreateCommand() { return new JetCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }

    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString { get; set; }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string source = ((string)builder["Data Source"]).Replace('\\', '/');
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string file = source.Replace("|DataDirectory|", dataDirectory + "/");
            bool isNew = !File.Exists(file);
            if (isNew)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            }
            Inner.ConnectionString = "Data Source=" + file;
            Inner.Open();
            if (isNew)
            {
                string schema = Path.ChangeExtension(source.Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory + "/"), ".sql");
                foreach (string statement in Regex.Split(File.ReadAllText(schema), @";\s*(?:\r?\n|$)"))
                {
                    if (statement.Trim().Length > 0)
                    {
                        Execute(FromJetSchema(statement));
                    }
                }
            }
        }

        /// <summary>
        /// SQLite numbers rows by itself only in an INTEGER PRIMARY KEY, which reads back as Int64;
        /// a COUNTER column becomes an INT that a trigger fills with the row's number.
        /// </summary>
        private static string FromJetSchema(string statement)
        {
            Match counter = Regex.Match(statement, @"create\s+table\s+(\S+)\s*\(\s*(\S+)\s+(counter)\b", RegexOptions.IgnoreCase);
            if (!counter.Success)
            {
                return statement;
            }
            string table = counter.Groups[1].Value, column = counter.Groups[2].Value;
            Group type = counter.Groups[3];
            return statement.Substring(0, type.Index) + "INT" + statement.Substring(type.Index + type.Length)
                + ";\nCREATE TRIGGER " + table + "_" + column + " AFTER INSERT ON " + table + " WHEN NEW." + column + " IS NULL BEGIN UPDATE "
                + table + " SET " + column + " = NEW.rowid WHERE rowid = NEW.rowid; END";
        }

        private void Execute(string sql)
        {
            using (var command = new SqliteCommand(sql, Inner))
            {
                command.ExecuteNonQuery();
            }
        }

        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new JetCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private string commandText;
        private JetConnection connection;

        public override string CommandText
        {
            get { return commandText; }
            set
            {
                commandText = value;
                string sql = Regex.Replace(value ?? "", @"@\w+", "?");
                Match top = Regex.Match(sql, @"^(\s*select\s+)top\s+(\d+)\s", RegexOptions.IgnoreCase);
                if (top.Success)
                {
                    sql = top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
                }
                inner.CommandText = sql;
            }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (JetConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
