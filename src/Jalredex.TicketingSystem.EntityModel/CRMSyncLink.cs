/*
 * Links a record and its company on the CRM side to a record and company on the IMS side, tagged
 * with a company type and a link type.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMSyncLink
    {
        public System.Guid sync_RecordID { get; set; }
        public System.Guid sync_CRMCompanyID { get; set; }
        public System.Guid sync_CRMRecordID { get; set; }
        public System.Guid sync_IMSCompanyID { get; set; }
        public System.Guid sync_IMSRecordID { get; set; }
        public string sync_CompanyType { get; set; }
        public string sync_LinkType { get; set; }
    }
}
