/*
 * Records one change to a referenced item: which field changed, its old and new values as text,
 * who made it, when, and whether a notification went out.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class ActivityLog
    {
        public int ActivityLogID { get; set; }
        public int ActivityReferenceID { get; set; }
        public Nullable<System.DateTime> ActivityDate { get; set; }
        public int ActivityTypeID { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string ActivityBy { get; set; }
        public string ActivityField { get; set; }
        public bool IsNotificationSent { get; set; }
    
        public virtual ActivityType ActivityType { get; set; }
    }
}
