/*
 * Holds one row describing a column that can be offered to users, with flags for whether it is a
 * default and whether it is active, plus creation and optional modification timestamps.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class UserDefaultColumn
    {
        public int DefaultColumnId { get; set; }
        public string ColumnName { get; set; }
        public string ColumnDesc { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
