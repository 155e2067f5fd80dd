/*
 * Shape of one result row: a Name with Overdue and Totalcount counts, either of which may be null.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class GetOpenTicketStatus_Result
    {
        public string Name { get; set; }
        public Nullable<int> Overdue { get; set; }
        public Nullable<int> Totalcount { get; set; }
    }
}
