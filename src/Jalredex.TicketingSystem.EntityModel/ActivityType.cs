/*
 * Names a kind of activity, with an active flag and audit fields; the update pair is nullable for
 * rows never changed, and it links to one ActivityLog.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class ActivityType
    {
        public int ActivityTypeID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
    
        public virtual ActivityLog ActivityLog { get; set; }
    }
}
