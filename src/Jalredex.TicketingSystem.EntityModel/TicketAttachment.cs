/*
 * Holds metadata for one file attached to a ticket: its name, size, uploader, audit dates,
 * deletion flag and version.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class TicketAttachment
    {
        public int TicketAttachmentId { get; set; }
        /// <summary>
        /// Nearly every field here is nullable, including TicketID, so an attachment can exist with
        /// no ticket set.
        /// </summary>
        public Nullable<int> TicketID { get; set; }
        public string Filename { get; set; }
        public Nullable<int> FileSize { get; set; }
        public string UploadedBy { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedOn { get; set; }
        /// <summary>
        /// This deletion flag is a nullable bool, so readers must choose how to treat null.
        /// </summary>
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<int> fileVersion { get; set; }
    }
}
