// Stands in for SQL Server: reads SQLite's values as the CLR types that EF expects of SQL Server's columns
// (SQLite keeps integers as Int64, GUIDs as blobs, dates as text).
namespace SqlServerStandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Globalization;
    using Microsoft.Data.Sqlite;

    public class StandInDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly Type[] columnTypes;
        private readonly IDictionary<string, Type> columnTypesByName;
        private Action onClose;

        internal StandInDataReader(SqliteDataReader inner, Type[] columnTypes, IDictionary<string, Type> columnTypesByName, Action onClose)
        {
            this.inner = inner;
            this.columnTypes = columnTypes;
            this.columnTypesByName = columnTypesByName;
            this.onClose = onClose;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        private Type Expected(int ordinal)
        {
            Type type = null;
            if (columnTypes != null && ordinal < columnTypes.Length) type = columnTypes[ordinal];
            else if (columnTypesByName != null) columnTypesByName.TryGetValue(inner.GetName(ordinal), out type);
            return type;
        }

        public override object GetValue(int ordinal)
        {
            var value = inner.GetValue(ordinal);
            var type = Expected(ordinal);
            // A column with no expected type comes back as SQLite gives it (Int64, Double, String
            // or byte[]), where SqlDataReader would give the CLR type of the column's SQL Server
            // type.
            if (value is DBNull || type == null || type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
            if (type == typeof(DateTime)) return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            if (type == typeof(DateTimeOffset)) return DateTimeOffset.Parse(value.ToString(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, FieldCount);
            for (var i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override Type GetFieldType(int ordinal) { return Expected(ordinal) ?? inner.GetFieldType(ordinal); }
        /// <summary>
        /// This gives SQLite's type name for the column, not the SQL Server type name that
        /// SqlDataReader returns.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }

        public override void Close()
        {
            inner.Close();
            var close = onClose;
            onClose = null;
            if (close != null) close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
