// Stands in for SQL Server: registers the SQLite-backed provider under SQL Server's invariant name, so
// that EF6 contexts whose models name "System.Data.SqlClient" run on a SQLite file. Named by a caller's
// App.config: <entityFramework codeConfigurationType="SqlServerStandIn.SqlServerStandInConfiguration, SqlServerStandIn" />
namespace SqlServerStandIn
{
    using System.Data.Entity;

    public class SqlServerStandInConfiguration : DbConfiguration
    {
        public const string InvariantName = "System.Data.SqlClient";

        public SqlServerStandInConfiguration()
        {
            SetProviderFactory(InvariantName, StandInProviderFactory.Instance);
            SetProviderServices(InvariantName, StandInProviderServices.Instance);
        }
    }
}
