/*
 * Holds one ticket with its number, integer ids for header, topic, status and priority, notes, a
 * resolution, and audit and escalation data. It also carries the matching navigation objects and
 * collections of comments and details.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public class Ticket
    {
        /// <summary>
        /// Both collections start empty, so a new ticket can gather comments and details without
        /// null checks.
        /// </summary>
        public Ticket()
        {
            this.TicketComments = new HashSet<TicketComment>();
            this.TicketDetails = new HashSet<TicketDetail>();
        }
    
        public int TicketID { get; set; }
        public string TicketNumber { get; set; }
        /// <summary>
        /// These four ids are non-nullable ints, so every ticket holds a value for each, and 0 when
        /// none was assigned.
        /// </summary>
        public int TicketHeaderID { get; set; }
        public int TicketTopicID { get; set; }
        public int TicketStatusID { get; set; }
        public int TicketPriorityID { get; set; }
        public string Notes { get; set; }
        public string Resolution { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Update, escalation and due dates may be null, while CreatedDate may not.
        /// </summary>
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public Nullable<System.DateTime> EscalateDate { get; set; }
        public string EscalateTo { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public bool IsActive { get; set; }
    
        /// <summary>
        /// These navigation properties are virtual, which lets EF6 override them in a proxy for
        /// lazy loading when that is enabled.
        /// </summary>
        public virtual TicketPriority TicketPriority { get; set; }
        public virtual TicketStatu TicketStatu { get; set; }
        public virtual TicketTopic TicketTopic { get; set; }
        public virtual TicketHeader TicketHeader { get; set; }
        public virtual ICollection<TicketComment> TicketComments { get; set; }
        public virtual ICollection<TicketDetail> TicketDetails { get; set; }
    }
}
