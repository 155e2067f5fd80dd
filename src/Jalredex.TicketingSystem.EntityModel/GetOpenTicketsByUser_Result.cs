/*
 * Shape of one result row: a nullable OpenCount for the user in CreatedBy.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class GetOpenTicketsByUser_Result
    {
        public Nullable<int> OpenCount { get; set; }
        public string CreatedBy { get; set; }
    }
}
