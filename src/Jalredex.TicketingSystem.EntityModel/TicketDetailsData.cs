/*
 * Describes one row of the TicketDetailsData table type, which carries per-field ticket detail
 * values through EntityFrameworkExtras.EF6.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using EntityFrameworkExtras.EF6;

    [UserDefinedTableType("TicketDetailsData")]
    public class TicketDetailsData
    {
        /// <summary>
        /// The numbers 1 through 6 give each property's column position and must match the table
        /// type's column order.
        /// </summary>
        [UserDefinedTableTypeColumn(1)]
        public int TicketDetailsId { get; set; }

        [UserDefinedTableTypeColumn(2)]
        public int TicketTopicID { get; set; }

        [UserDefinedTableTypeColumn(3)]
        public int FieldTypeID { get; set; }
        
        /// <summary>
        /// Every field value is passed as a string, whatever the field's type.
        /// </summary>
        [UserDefinedTableTypeColumn(4)]
        public string Value { get; set; }

        [UserDefinedTableTypeColumn(5)]
        public string CreatedBy { get; set; }

        [UserDefinedTableTypeColumn(6)]
        public string UpdatedBy { get; set; }
    }
}
