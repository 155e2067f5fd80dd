/*
 * A plain row class of seven columns, of which only ActivityLogID cannot hold null, since the rest
 * are strings or a nullable date.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class uspGetActivities_Result
    {
        public int ActivityLogID { get; set; }
        public Nullable<System.DateTime> ActivityDate { get; set; }
        public string ActivityType { get; set; }
        public string ActivityField { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string ActivityBy { get; set; }
    }
}
