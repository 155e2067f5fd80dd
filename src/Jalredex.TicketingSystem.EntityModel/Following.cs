/*
 * Records that FollowedBy follows the ticket in TicketNumber; IsActive is a plain bool, so each
 * row is either active or not.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class Following
    {
        public int FollowingId { get; set; }
        public string TicketNumber { get; set; }
        public string FollowedBy { get; set; }
        public bool IsActive { get; set; }
    }
}
