/*
 * Holds one row linking a user name to a column name, with creation and optional modification
 * timestamps.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class UserEnabledColumn
    {
        public int EnabledColumnId { get; set; }
        public string UserName { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// Unlike the flag on the default-column row, this flag is nullable, so code that reads it
        /// must handle a missing value.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
