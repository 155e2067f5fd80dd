// Stands in for the NuGet package EntityFrameworkExtras.EF6 (not served here): the attributes that
// describe a stored procedure with table-valued parameters, written from their callers in this project.
namespace EntityFrameworkExtras.EF6
{
    using System;
    using System.Data;

    [AttributeUsage(AttributeTargets.Class)]
    public class StoredProcedureAttribute : Attribute
    {
        public StoredProcedureAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class StoredProcedureParameterAttribute : Attribute
    {
        public StoredProcedureParameterAttribute(SqlDbType dataType)
        {
            DataType = dataType;
        }

        public SqlDbType DataType { get; private set; }
        public string ParameterName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserDefinedTableTypeAttribute : Attribute
    {
        public UserDefinedTableTypeAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UserDefinedTableTypeColumnAttribute : Attribute
    {
        public UserDefinedTableTypeColumnAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}
