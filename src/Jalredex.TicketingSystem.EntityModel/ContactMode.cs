/*
 * Names a contact mode with a description, audit fields and a nullable selection flag, and holds
 * the ticket headers linked to it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class ContactMode
    {
        /// <summary>
        /// Starts the ticket set empty so it can be added to or looped over at once.
        /// </summary>
        public ContactMode()
        {
            this.TicketHeaders = new HashSet<TicketHeader>();
        }
    
        public int ContactModeID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public Nullable<bool> IsSelected { get; set; }
    
        public virtual ICollection<TicketHeader> TicketHeaders { get; set; }
    }
}
