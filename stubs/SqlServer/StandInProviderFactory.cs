// Stands in for SQL Server: the ADO.NET factory of the SQLite-backed stand-in. Its parameters are
// SqlParameters, as EF's SQL Server provider and its callers make them.
namespace SqlServerStandIn
{
    using System.Data.Common;
    using System.Data.SqlClient;

    public class StandInProviderFactory : DbProviderFactory
    {
        public static readonly StandInProviderFactory Instance = new StandInProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqlParameter();
        }
    }
}
