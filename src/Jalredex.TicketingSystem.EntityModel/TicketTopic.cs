/*
 * A lookup with a name and KeyName. TicketTypeID is a plain integer with no navigation to
 * TicketType, and Tickets starts as an empty HashSet.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class TicketTopic
    {
        public TicketTopic()
        {
            this.Tickets = new HashSet<Ticket>();
        }
    
        public int TicketTopicID { get; set; }
        public int TicketTypeID { get; set; }
        public string Name { get; set; }
        public string KeyName { get; set; }
    
        public virtual ICollection<Ticket> Tickets { get; set; }
    }
}
