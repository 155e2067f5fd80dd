/*
 * One text Value per ticket and field type. TicketID backs the Ticket navigation, while
 * TicketFieldTypeID is a bare key with no navigation; there is no IsActive flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class TicketDetail
    {
        public int TicketDetailsId { get; set; }
        public int TicketID { get; set; }
        public int TicketFieldTypeID { get; set; }
        public string Value { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
    
        public virtual Ticket Ticket { get; set; }
    }
}
