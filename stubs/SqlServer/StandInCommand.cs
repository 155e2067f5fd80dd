// Stands in for SQL Server: runs a command on the SQLite file. EF's T-SQL is rewritten where SQLite's dialect
// differs; a stored procedure (a StoredProcedure command, or "EXEC [schema].[name] @a, @b" text) runs the
// script Procedures/<schema>.<name>.sql with its parameters bound by name, a Structured parameter (a
// DataTable) becoming a temporary table named as the parameter for the call.
namespace SqlServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.Data.Sqlite;

    public class StandInCommand : DbCommand
    {
        private static readonly string ProcedureDirectory = Path.Combine(Path.GetDirectoryName(typeof(StandInCommand).Assembly.Location), "Procedures");
        private readonly StandInParameterCollection parameters = new StandInParameterCollection();

        // The CLR types EF expects of the result columns, by ordinal or by name, where the command tree names them.
        internal Type[] ColumnTypes { get; set; }
        internal IDictionary<string, Type> ColumnTypesByName { get; set; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// This does nothing here, whereas SqlCommand.Cancel tries to stop a running command, so a
        /// long statement on the SQLite file always runs to its end.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// This does nothing here, whereas SqlCommand.Prepare makes a prepared version of the
        /// command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                while (reader.NextResult())
                {
                }
                return reader.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var connection = (StandInConnection)Connection;
            var transaction = (StandInTransaction)Transaction ?? connection.CurrentTransaction;
            var command = connection.Inner.CreateCommand();
            command.Transaction = transaction == null ? null : transaction.Inner;
            command.CommandTimeout = CommandTimeout;

            var exec = Regex.Match(CommandText, @"^\s*EXEC(?:UTE)?\s+(\S+)", RegexOptions.IgnoreCase);
            var procedure = CommandType == CommandType.StoredProcedure || exec.Success;
            if (procedure)
            {
                command.CommandText = Rewrite(Script(CommandType == CommandType.StoredProcedure ? CommandText : exec.Groups[1].Value));
                // Every temporary table on the connection is dropped before and after each
                // procedure call, including any the caller made itself. SQL Server instead keeps a
                // session's temporary tables across procedure calls.
                DropTemporaryTables(command);
                foreach (var table in parameters.Where(p => p.Value is DataTable))
                    CreateTemporaryTable(command, Name(table), (DataTable)table.Value);
                // Values only flow inward: output and return-value parameters are never written
                // back after the call, unlike SqlCommand, which fills them.
                var scalars = parameters.Where(p => !(p.Value is DataTable)).ToList();
                foreach (var name in Regex.Matches(command.CommandText, @"@\w+").Cast<Match>().Select(m => m.Value.Substring(1)).Distinct())
                {
                    var parameter = scalars.FirstOrDefault(p => string.Equals(Name(p), name, StringComparison.OrdinalIgnoreCase));
                    // A name the script uses but the caller did not supply is bound to NULL here,
                    // while SQL Server raises an error for a missing procedure parameter that has
                    // no default.
                    command.Parameters.AddWithValue("@" + name, parameter == null || parameter.Value == null ? DBNull.Value : parameter.Value);
                }
            }
            else
            {
                command.CommandText = Rewrite(CommandText);
                foreach (DbParameter parameter in parameters)
                    command.Parameters.AddWithValue("@" + Name(parameter), parameter.Value ?? DBNull.Value);
            }

            var reader = command.ExecuteReader();
            return new StandInDataReader(reader, ColumnTypes, ColumnTypesByName, () =>
            {
                if (procedure) DropTemporaryTables(command);
                command.Dispose();
            });
        }

        private static string Name(DbParameter parameter)
        {
            return parameter.ParameterName.TrimStart('@');
        }

        // "[dbo].[uspGetTickets]", "[TTS].[uspUpdateTicket]" or "uspInsertTicketTest": the script of that procedure.
        private static string Script(string procedure)
        {
            var parts = procedure.Split('.').Select(p => p.Trim('[', ']')).ToArray();
            var path = Path.Combine(ProcedureDirectory, (parts.Length > 1 ? parts[0] : "dbo") + "." + parts.Last() + ".sql");
            // A missing script throws InvalidOperationException here, where SQL Server reports an
            // unknown procedure as an SqlException.
            if (!File.Exists(path))
                throw new InvalidOperationException("The SQL Server stand-in has no stored procedure " + procedure + " (" + path + ").");
            // A line "EXEC [schema].[name];" runs that procedure's script in its place, on the same parameters.
            return Regex.Replace(File.ReadAllText(path).Trim().TrimEnd(';'), @"^EXEC\s+(\S+?);?\s*$", m => Script(m.Groups[1].Value) + ";", RegexOptions.Multiline);
        }

        private static void CreateTemporaryTable(SqliteCommand command, string name, DataTable table)
        {
            var columns = table.Columns.Cast<DataColumn>().ToList();
            Run(command, "CREATE TEMP TABLE [" + name + "] (" + string.Join(", ", columns.Select(c =>
                "[" + c.ColumnName + "]" + (c.DataType == typeof(string) ? " nvarchar COLLATE NOCASE" : ""))) + ")");
            foreach (DataRow row in table.Rows)
            {
                using (var insert = command.Connection.CreateCommand())
                {
                    insert.Transaction = command.Transaction;
                    insert.CommandText = "INSERT INTO temp.[" + name + "] VALUES (" + string.Join(", ", columns.Select((c, i) => "@c" + i)) + ")";
                    for (var i = 0; i < columns.Count; i++) insert.Parameters.AddWithValue("@c" + i, row[i]);
                    insert.ExecuteNonQuery();
                }
            }
        }

        private static void DropTemporaryTables(SqliteCommand command)
        {
            var tables = new List<string>();
            using (var list = command.Connection.CreateCommand())
            {
                list.Transaction = command.Transaction;
                list.CommandText = "SELECT name FROM temp.sqlite_master WHERE type = 'table'";
                using (var reader = list.ExecuteReader())
                    while (reader.Read()) tables.Add(reader.GetString(0));
            }
            foreach (var table in tables) Run(command, "DROP TABLE temp.[" + table + "]");
        }

        private static void Run(SqliteCommand command, string sql)
        {
            using (var run = command.Connection.CreateCommand())
            {
                run.Transaction = command.Transaction;
                run.CommandText = sql;
                run.ExecuteNonQuery();
            }
        }

        // EF's T-SQL in SQLite's dialect, as far as the model's queries and updates need it.
        internal static string Rewrite(string sql)
        {
            // Only the constructs handled in this method are translated, and any other T-SQL
            // reaches SQLite unchanged, so statements SQL Server accepts can fail here.
            sql = Regex.Replace(sql, @"\[(\w+)\]\.\[(\w+)\]\(([^()]*)\)", m =>
            {
                if (!File.Exists(Path.Combine(ProcedureDirectory, m.Groups[1].Value + "." + m.Groups[2].Value + ".sql"))) return m.Value;
                var script = Script(m.Groups[1].Value + "." + m.Groups[2].Value);
                var arguments = m.Groups[3].Value.Split(',').Select(a => a.Trim()).ToArray();
                var names = Regex.Matches(script, @"@\w+").Cast<Match>().Select(n => n.Value).Distinct().ToList();
                return "(" + Regex.Replace(script, @"@\w+", n => arguments[names.IndexOf(n.Value)]) + "\n)";
            });
            sql = sql.Replace("[dbo].", "").Replace("(max)", "").Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"^(INSERT|DELETE) \[", m => m.Groups[1].Value + (m.Groups[1].Value == "INSERT" ? " INTO [" : " FROM ["));
            if (Regex.IsMatch(sql, @"^(INSERT|UPDATE) ")) sql = sql.Replace("\nSELECT ", ";\nSELECT ");
            // TOP (n) of a SELECT at any depth: LIMIT n at the end of that SELECT, its closing parenthesis or the end.
            Match top;
            while ((top = Regex.Match(sql, @"\bSELECT (DISTINCT )?TOP \(([^()]+)\) ")).Success)
            {
                var end = top.Index + top.Length;
                for (var depth = 0; end < sql.Length && (sql[end] != ')' || depth > 0); end++)
                {
                    if (sql[end] == '\'') end = sql.IndexOf('\'', end + 1);
                    depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                }
                sql = sql.Substring(0, top.Index) + "SELECT " + top.Groups[1].Value + sql.Substring(top.Index + top.Length, end - top.Index - top.Length).TrimEnd()
                    + "\nLIMIT " + top.Groups[2].Value + sql.Substring(end);
            }
            sql = Regex.Replace(sql, @"\bOFFSET (\S+) ROWS(?: FETCH NEXT (\S+) ROWS ONLY)?", m => "LIMIT " + (m.Groups[2].Success ? m.Groups[2].Value : "-1") + " OFFSET " + m.Groups[1].Value);
            // A GUID literal as the stand-in stores GUIDs; SQL Server's date functions with their date part as text (StandInConnection).
            sql = Regex.Replace(sql, @"\bcast\('([0-9a-fA-F-]{36})' as uniqueidentifier\)", m => "'" + m.Groups[1].Value.ToUpperInvariant() + "'");
            return Regex.Replace(sql, @"\b(DATEPART|DATEADD|DATEDIFF) ?\((\w+),", m => m.Groups[1].Value + " ('" + m.Groups[2].Value.ToLowerInvariant() + "',");
        }
    }

    public class StandInParameterCollection : DbParameterCollection, IEnumerable<DbParameter>
    {
        private readonly List<DbParameter> items = new List<DbParameter>();

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }

        /// <summary>
        /// Any DbParameter is accepted here, as are null and a parameter already in another
        /// collection, whereas SqlParameterCollection accepts only a non-null SqlParameter that
        /// belongs to no other collection.
        /// </summary>
        public override int Add(object value)
        {
            items.Add((DbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains((DbParameter)value);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((System.Collections.ICollection)items).CopyTo(array, index);
        }

        public override System.Collections.IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator<DbParameter> IEnumerable<DbParameter>.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf((DbParameter)value);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (DbParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove((DbParameter)value);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = value;
        }
    }
}
