/*
 * Maps a call status id to its text.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public partial class CallStatu
    {
        public int CallStatusId { get; set; }
        public string CallStatus { get; set; }
    }
}
