/*
 * Ties a contact to a company and one of its locations, with a relationship label and a primary
 * flag, plus the creation date and creator.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMlinkContact
    {
        public System.Guid lcn_RecordID { get; set; }
        public System.DateTime lcn_CreateDate { get; set; }
        public System.Guid lcn_CreatorUSR { get; set; }
        public byte[] lcn_timestamp { get; set; }
        public System.Guid lcn_CMP_RecordID { get; set; }
        public System.Guid lcn_LOC_RecordID { get; set; }
        public System.Guid lcn_CON_RecordID { get; set; }
        public string lcn_Relationship { get; set; }
        public bool lcn_PrimaryFlag { get; set; }
    }
}
