// Stands in for SQL Server: a connection to a SQLite file ("Data Source=<file>.db").
namespace SqlServerStandIn
{
    using System.Data;
    using System.Data.Common;
    using Microsoft.Data.Sqlite;

    public class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public StandInConnection()
        {
            Inner.StateChange += (sender, e) => OnStateChange(e);
        }

        internal StandInTransaction CurrentTransaction { get; set; }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return StandInProviderFactory.Instance; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            CurrentTransaction = null;
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            CurrentTransaction = new StandInTransaction(this, Inner.BeginTransaction());
            return CurrentTransaction;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly SqliteTransaction Inner;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }

        public override void Commit()
        {
            Inner.Commit();
            connection.CurrentTransaction = null;
        }

        public override void Rollback()
        {
            Inner.Rollback();
            connection.CurrentTransaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
                if (connection.CurrentTransaction == this) connection.CurrentTransaction = null;
            }
            base.Dispose(disposing);
        }
    }
}
