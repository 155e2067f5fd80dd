/*
 * Pairs an attachment's name with its stored path.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public partial class Attachment
    {
        public int AttachmentID { get; set; }
        public string AttachmentName { get; set; }
        public string AttchmentPath { get; set; }
    }
}
