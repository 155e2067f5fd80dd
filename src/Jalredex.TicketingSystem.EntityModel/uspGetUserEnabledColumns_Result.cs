/*
 * Receives one column-preference row: the column's name and description, and whether it is a
 * default and active.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public partial class uspGetUserEnabledColumns_Result
    {
        public string ColumnName { get; set; }
        public string ColumnDesc { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
    }
}
