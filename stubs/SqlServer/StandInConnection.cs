// Stands in for SQL Server: a connection to a SQLite file ("Data Source=<file>.db").
namespace SqlServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Data.Sqlite;

    public class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public StandInConnection()
        {
            Inner.StateChange += (sender, e) => OnStateChange(e);
            // SQL Server's functions that EF's T-SQL calls and SQLite lacks; the date part comes as text (StandInCommand.Rewrite).
            Inner.CreateFunction("LEN", (string text) => text == null ? (int?)null : text.TrimEnd(' ').Length);
            Inner.CreateFunction("DATEPART", (string part, DateTime? date) => date == null ? (int?)null : DatePart(part, date.Value));
            Inner.CreateFunction("DATEADD", (string part, long? number, DateTime? date) => number == null || date == null ? (DateTime?)null
                : part == "year" ? date.Value.AddYears((int)number) : part == "month" ? date.Value.AddMonths((int)number) : date.Value.AddTicks(number.Value * TicksPer[part]));
            Inner.CreateFunction("DATEDIFF", (string part, DateTime? start, DateTime? end) => start == null || end == null ? (long?)null
                : part == "year" ? end.Value.Year - start.Value.Year : part == "month" ? (end.Value.Year - start.Value.Year) * 12 + end.Value.Month - start.Value.Month
                : end.Value.Ticks / TicksPer[part] - start.Value.Ticks / TicksPer[part]);
        }

        private static readonly Dictionary<string, long> TicksPer = new Dictionary<string, long>
        {
            { "day", TimeSpan.TicksPerDay }, { "hour", TimeSpan.TicksPerHour }, { "minute", TimeSpan.TicksPerMinute },
            { "second", TimeSpan.TicksPerSecond }, { "millisecond", TimeSpan.TicksPerMillisecond },
        };

        private static int DatePart(string part, DateTime date)
        {
            switch (part)
            {
                case "year": return date.Year;
                case "month": return date.Month;
                case "dayofyear": return date.DayOfYear;
                case "day": return date.Day;
                case "weekday": return (int)date.DayOfWeek + 1;
                case "hour": return date.Hour;
                case "minute": return date.Minute;
                case "second": return date.Second;
                case "millisecond": return date.Millisecond;
                // Any other date part, such as quarter or week, throws here, though SQL Server's
                // DATEPART accepts them. DATEADD and DATEDIFF likewise know only year, month and
                // the parts in TicksPer.
                default: throw new NotSupportedException("The SQL Server stand-in has no date part " + part + ".");
            }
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
            // The isolationLevel argument is ignored here and SQLite's own default applies, unlike
            // SqlConnection, which begins the transaction at the level asked for.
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
