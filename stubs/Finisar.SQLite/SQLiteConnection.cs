// Stands in for Finisar.SQLite.SQLiteConnection (Finisar's ADO.NET provider for SQLite, served by no
// registry): takes Finisar's connection string and hands on to Mono.Data.Sqlite's SqliteConnection.

using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Finisar.SQLite
{
    public class SQLiteConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string m_ConnectionString;

        public SQLiteConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Finisar's keys: "Data Source" (its '\' become this host's separator), "New" (false: the
        /// file must exist). Version=3 is the only version Mono.Data.Sqlite speaks; Compress is ignored.
        /// </summary>
        public override string ConnectionString
        {
            get { return m_ConnectionString; }
            set
            {
                string source = null;
                bool isNew = false;
                foreach (string part in value.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq < 0)
                        continue;
                    string key = part.Substring(0, eq).Trim().ToLowerInvariant();
                    string val = part.Substring(eq + 1).Trim();
                    if (key == "data source")
                        source = val.Replace('\\', Path.DirectorySeparatorChar);
                    else if (key == "new")
                        isNew = bool.Parse(val);
                }
                var builder = new SqliteConnectionStringBuilder();
                builder.DataSource = source;
                builder.FailIfMissing = !isNew;
                Inner.ConnectionString = builder.ConnectionString;
                m_ConnectionString = value;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SQLiteCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
