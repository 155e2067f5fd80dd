/*
 * Holds one ticket header with type and contact mode ids, an optional customer contact, creation
 * data, flags and the tickets grouped under it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public class TicketHeader
    {
        /// <summary>
        /// Tickets starts as an empty HashSet, so tickets can be added without a null check.
        /// </summary>
        public TicketHeader()
        {
            this.Tickets = new HashSet<Ticket>();
        }
    
        public int TicketHeaderID { get; set; }
        public int TicketTypeID { get; set; }
        public int ContactModeID { get; set; }
        /// <summary>
        /// This may be null, so a header can exist with no customer contact, and CustomerContact
        /// may then be null too.
        /// </summary>
        public Nullable<int> CustomerContactID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Unlike Ticket.IsActive, this flag is nullable, so a header's active state can be unset.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public bool isVerifiedContact { get; set; }
    
        public virtual ContactMode ContactMode { get; set; }
        public virtual TicketType TicketType { get; set; }
        public virtual ICollection<Ticket> Tickets { get; set; }
        public virtual CustomerContact CustomerContact { get; set; }
    }
}
