// Stands in for the NuGet package EntityFrameworkExtras.EF6 (not served here): runs a class marked
// [StoredProcedure] as "EXEC <name> @p1, @p2, ..." with one SqlParameter per [StoredProcedureParameter]
// property; a List<T> of a [UserDefinedTableType] class goes as a Structured parameter holding a DataTable.
namespace EntityFrameworkExtras.EF6
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;

    public static class DatabaseExtensions
    {
        public static void ExecuteStoredProcedure(this Database database, object storedProcedure)
        {
            var type = storedProcedure.GetType();
            var procedure = type.GetCustomAttribute<StoredProcedureAttribute>();
            if (procedure == null)
                throw new InvalidOperationException(type.Name + " has no [StoredProcedure] attribute.");

            var parameters = type.GetProperties()
                .Select(p => new { Property = p, Attribute = p.GetCustomAttribute<StoredProcedureParameterAttribute>() })
                .Where(p => p.Attribute != null)
                .Select(p => CreateParameter(p.Attribute, p.Property, p.Property.GetValue(storedProcedure)))
                .ToArray();

            var sql = "EXEC " + procedure.Name + " " + string.Join(", ", parameters.Select(p => "@" + p.ParameterName));
            database.ExecuteSqlCommand(sql.TrimEnd(), parameters);
        }

        private static SqlParameter CreateParameter(StoredProcedureParameterAttribute attribute, PropertyInfo property, object value)
        {
            // Parameters here are always input; the library also takes output parameters and
            // writes their values back to the properties, which this stub never does.
            var parameter = new SqlParameter(attribute.ParameterName ?? property.Name, attribute.DataType);
            var rowType = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : null;
            var tableType = rowType == null ? null : rowType.GetCustomAttribute<UserDefinedTableTypeAttribute>();
            if (tableType == null)
            {
                parameter.Value = value ?? DBNull.Value;
                return parameter;
            }

            var columns = rowType.GetProperties()
                .Select(p => new { Property = p, Column = p.GetCustomAttribute<UserDefinedTableTypeColumnAttribute>() })
                .Where(c => c.Column != null)
                .OrderBy(c => c.Column.Order)
                .Select(c => c.Property)
                .ToList();
            var table = new DataTable(tableType.Name);
            foreach (var column in columns)
                table.Columns.Add(column.Name, Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType);
            foreach (var row in (IEnumerable)value ?? new object[0])
                table.Rows.Add(columns.Select(c => c.GetValue(row) ?? DBNull.Value).ToArray());

            parameter.SqlDbType = SqlDbType.Structured;
            parameter.TypeName = tableType.Name;
            parameter.Value = table;
            return parameter;
        }
    }
}
