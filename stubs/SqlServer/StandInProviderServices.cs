// Stands in for SQL Server: EF's own SQL Server provider makes the manifest, the T-SQL and the parameters;
// the commands run on SQLite (StandInCommand). Creating a database makes a SQLite file with a table per
// entity set of the store model.
namespace SqlServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.SqlServer;
    using System.IO;
    using System.Linq;
    using Microsoft.Data.Sqlite;

    public class StandInProviderServices : DbProviderServices
    {
        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        /// <summary>
        /// The token is fixed at 2012 and the connection goes unused, whereas EF's SQL Server
        /// provider works the token out from the version of the server the connection reaches.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var prototype = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var columnTypes = ColumnTypes(commandTree);
            var columnTypesByName = FunctionColumnTypes(commandTree as DbFunctionCommandTree);
            return new StandInCommandDefinition(() =>
            {
                var command = new StandInCommand
                {
                    CommandText = prototype.CommandText,
                    CommandType = prototype.CommandType,
                    ColumnTypes = columnTypes,
                    ColumnTypesByName = columnTypesByName,
                };
                foreach (ICloneable parameter in prototype.Parameters) command.Parameters.Add(parameter.Clone());
                return command;
            });
        }

        // A query's (or an insert's or update's returned) columns, in order.
        private static Type[] ColumnTypes(DbCommandTree tree)
        {
            var insert = tree as DbInsertCommandTree;
            var update = tree as DbUpdateCommandTree;
            var query = tree as DbQueryCommandTree;
            var result = query != null ? query.Query : insert != null ? insert.Returning : update != null ? update.Returning : null;
            if (result == null) return null;
            var type = result.ResultType.EdmType;
            var collection = type as CollectionType;
            if (collection != null) type = collection.TypeUsage.EdmType;
            var row = type as RowType;
            return row != null ? row.Properties.Select(p => ClrType(p.TypeUsage)).ToArray() : new[] { ClrType(result.ResultType) };
        }

        // A stored procedure's result columns, by name, from the function import that calls it.
        private static IDictionary<string, Type> FunctionColumnTypes(DbFunctionCommandTree tree)
        {
            if (tree == null) return null;
            var import = tree.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace)
                .SelectMany(c => c.FunctionImports)
                .FirstOrDefault(f => f.Name == tree.EdmFunction.Name && f.ReturnParameter != null);
            var collection = import == null ? null : import.ReturnParameter.TypeUsage.EdmType as CollectionType;
            var structure = collection == null ? null : collection.TypeUsage.EdmType as StructuralType;
            return structure == null ? null : structure.Members.OfType<EdmProperty>()
                .ToDictionary(p => p.Name, p => ClrType(p.TypeUsage), StringComparer.OrdinalIgnoreCase);
        }

        private static Type ClrType(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            return primitive == null ? null : primitive.ClrEquivalentType;
        }

        /// <summary>
        /// Existence here means only that the SQLite file named by the connection string is on
        /// disk, and commandTimeout and the store items are ignored, unlike EF's SQL Server
        /// provider, which asks the server.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return File.Exists(DataSource(connection));
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            SqliteConnection.ClearAllPools();
            File.Delete(DataSource(connection));
        }

        /// <summary>
        /// Makes a SQLite file with one table per entity set instead of running SQL Server DDL, so
        /// foreign keys are not created and commandTimeout is ignored.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var sqlite = new SqliteConnection(connection.ConnectionString))
            {
                sqlite.Open();
                foreach (var set in storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>()))
                {
                    var keys = set.ElementType.KeyMembers.Cast<EdmProperty>().ToList();
                    var identity = keys.Count == 1 && keys[0].StoreGeneratedPattern == StoreGeneratedPattern.Identity;
                    var columns = set.ElementType.Properties.Select(p => "[" + p.Name + "] " + (identity && keys.Contains(p)
                        ? "INTEGER PRIMARY KEY AUTOINCREMENT"
                        : p.TypeUsage.EdmType.Name.Replace("(max)", "") + (p.Nullable ? "" : " NOT NULL")
                          + (p.PrimitiveType.PrimitiveTypeKind == PrimitiveTypeKind.String ? " COLLATE NOCASE" : ""))).ToList();
                    if (!identity) columns.Add("PRIMARY KEY (" + string.Join(", ", keys.Select(k => "[" + k.Name + "]")) + ")");
                    using (var create = sqlite.CreateCommand())
                    {
                        create.CommandText = "CREATE TABLE [" + (set.Table ?? set.Name) + "] (" + string.Join(", ", columns) + ")";
                        create.ExecuteNonQuery();
                    }
                }
            }
        }

        private static string DataSource(DbConnection connection)
        {
            return new SqliteConnectionStringBuilder(connection.ConnectionString).DataSource;
        }

        private class StandInCommandDefinition : DbCommandDefinition
        {
            private readonly Func<DbCommand> create;

            public StandInCommandDefinition(Func<DbCommand> create)
            {
                this.create = create;
            }

            public override DbCommand CreateCommand()
            {
                return create();
            }
        }
    }
}
