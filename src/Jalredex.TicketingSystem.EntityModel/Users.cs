/*
 * An int first property UserId, taken as key, and a nullable UserName.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class Users
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
