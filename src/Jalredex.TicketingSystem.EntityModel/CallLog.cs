/*
 * Records one phone call: its call id, the active user and remote display, the called number, a
 * status id, the user name and IP, and nullable create and update times.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CallLog
    {
        public int CallLogId { get; set; }
        public string CallId { get; set; }
        public string ActiveUser { get; set; }
        public string DisplayRemote { get; set; }
        public string CalledNumber { get; set; }
        public Nullable<int> CallStatusId { get; set; }
        public string UserName { get; set; }
        public string Ip { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
    }
}
