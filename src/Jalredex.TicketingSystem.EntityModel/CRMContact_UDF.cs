/*
 * Holds extra custom fields for one contact, linked by its id: status, areas of responsibility,
 * birthday, and flags for no fax and for sending marketing materials.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMContact_UDF
    {
        public System.Guid conU_RecordID { get; set; }
        public System.Guid conU_con_RecordID { get; set; }
        public byte[] conU_TimeStamp { get; set; }
        public string conU_Status { get; set; }
        public string conU_AreasOfResponsibility { get; set; }
        public bool conU_DoNotFaxFlag { get; set; }
        public Nullable<System.DateTime> conU_Birthday { get; set; }
        public bool conU_SendMarketingMaterialsFlag { get; set; }
    }
}
