/*
 * A row class with no key of its own; uspGetCommentsTest_Result inherits all six columns, of which
 * TicketCommentsID and CreatedDate are non-null.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class uspGetComments_Result
    {
        public int TicketCommentsID { get; set; }
        public string Comment { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
    }
}
