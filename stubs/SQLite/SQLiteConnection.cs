// Stand-in for System.Data.SQLite.SQLiteConnection (System.Data.SQLite.Core, whose native
// SQLite.Interop.dll is Windows-only): every call is handed on to Mono.Data.Sqlite over libsqlite3.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : DbConnection
    {
        private readonly SqliteConnection inner;

        public SQLiteConnection(string connectionString)
        {
            inner = new SqliteConnection(connectionString);
        }

        public static void CreateFile(string databaseFileName)
        {
            SqliteConnection.CreateFile(databaseFileName);
        }

        public override string ConnectionString
        {
            get { return inner.ConnectionString; }
            set { inner.ConnectionString = value; }
        }

        public override string Database => inner.Database;

        public override string DataSource => inner.DataSource;

        public override string ServerVersion => inner.ServerVersion;

        public override ConnectionState State => inner.State;

        public override void ChangeDatabase(string databaseName) => inner.ChangeDatabase(databaseName);

        public override void Open() => inner.Open();

        public override void Close() => inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => inner.BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => inner.CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
