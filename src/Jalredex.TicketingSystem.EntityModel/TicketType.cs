/*
 * A lookup with a key and a name. TicketHeaders starts as an empty HashSet and is filled from the
 * TicketHeader side of the relation.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class TicketType
    {
        public TicketType()
        {
            this.TicketHeaders = new HashSet<TicketHeader>();
        }
    
        public int TicketTypeID { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<TicketHeader> TicketHeaders { get; set; }
    }
}
