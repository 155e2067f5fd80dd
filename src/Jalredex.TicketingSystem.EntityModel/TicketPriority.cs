/*
 * A lookup with a key and a name. The constructor starts Tickets as an empty HashSet, so tickets
 * can be added before anything loads.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class TicketPriority
    {
        public TicketPriority()
        {
            this.Tickets = new HashSet<Ticket>();
        }
    
        public int TicketPriorityID { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<Ticket> Tickets { get; set; }
    }
}
