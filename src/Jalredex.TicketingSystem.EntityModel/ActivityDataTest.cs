/*
 * Maps one row of the ActivityDataTest table type, so a batch of activity changes can be passed to
 * the database as a single table-valued parameter.
 */
using System.ComponentModel.DataAnnotations;
using EntityFrameworkExtras.EF6;

namespace Jalredex.TicketingSystem.EntityModel
{
    [UserDefinedTableType("ActivityDataTest")]
    public class ActivityDataTest
    {
        /// <summary>
        /// These column numbers must match the database type's column order.
        /// </summary>
        [UserDefinedTableTypeColumn(1)]
        public int ActivityTypeID { get; set; }

        [UserDefinedTableTypeColumn(2)]
        public string OldValue { get; set; }

        [UserDefinedTableTypeColumn(3)]
        public string NewValue { get; set; }

        [UserDefinedTableTypeColumn(4)]
        public string ActivityField { get; set; }
    }
}
