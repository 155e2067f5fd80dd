/*
 * Plain row class: an int first property the generator keys on, three nullable strings and a
 * required SentDate.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class EmailHistory
    {
        public int EmailHistoryID { get; set; }
        public string ToEmail { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public System.DateTime SentDate { get; set; }
    }
}
