/*
 * Holds a user's id and name with an optional phone extension that may be null.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class UserExtension
    {
        public int UserId { get; set; }
        public Nullable<int> PhoneExtension { get; set; }
        public string UserName { get; set; }
    }
}
