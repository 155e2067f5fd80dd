/*
 * Shape of one result row: a nullable count paired with a name.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class GetTicketTypeTrends_Result
    {
        public Nullable<int> count { get; set; }
        public string name { get; set; }
    }
}
