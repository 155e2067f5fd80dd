/*
 * Describes one row of the TicketDataTest table type, so that ticket fields can be passed in table
 * form through EntityFrameworkExtras.EF6.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using EntityFrameworkExtras.EF6;

    /// <summary>
    /// The name given here must match the table type's name in the database.
    /// </summary>
    [UserDefinedTableType("TicketDataTest")]
    public class TicketDataTest
    {
        /// <summary>
        /// Each column number sets the property's position in the table type, and the numbers 1
        /// through 8 must match that type's column order.
        /// </summary>
        [UserDefinedTableTypeColumn(1)]
        public int TicketTopicID { get; set; }

        [UserDefinedTableTypeColumn(2)]
        public int TicketPriorityID { get; set; }
        
        [UserDefinedTableTypeColumn(3)]
        public int TicketStatusID { get; set; }

        [UserDefinedTableTypeColumn(4)]
        public string Notes { get; set; }

        [UserDefinedTableTypeColumn(5)]
        public string Resolution { get; set; }

        [UserDefinedTableTypeColumn(6)]
        public string EscalateTo { get; set; }

        /// <summary>
        /// Unlike Ticket.DueDate, this field is not nullable, so an unset value is sent as
        /// DateTime.MinValue.
        /// </summary>
        [UserDefinedTableTypeColumn(7)]
        public System.DateTime DueDate { get; set; }

        [UserDefinedTableTypeColumn(8)]
        public string SurveyLink { get; set; }
    }
}
