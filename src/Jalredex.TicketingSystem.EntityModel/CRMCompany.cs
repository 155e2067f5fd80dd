/*
 * Represents one company record with its name and type, customer and vendor flags with matching
 * ids, and audit fields for creation, inactivation and last update.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMCompany
    {
        public System.Guid cmp_RecordID { get; set; }
        public System.Guid cmp_CreatorUSR { get; set; }
        public System.DateTime cmp_CreateDate { get; set; }
        public bool cmp_ActiveFlag { get; set; }
        public Nullable<System.Guid> cmp_InactivatedUSR { get; set; }
        public Nullable<System.DateTime> cmp_InactivatedDate { get; set; }
        public System.Guid cmp_LastUpdateUSR { get; set; }
        public System.DateTime cmp_LastUpdateDate { get; set; }
        public long cmp_ViewSecurity { get; set; }
        public byte[] cmp_Timestamp { get; set; }
        public string cmp_Name { get; set; }
        public string cmp_CompanyType { get; set; }
        /// <summary>
        /// The two flags are independent, so one company can be a customer and a vendor at once;
        /// each flag pairs with its own id below.
        /// </summary>
        public bool cmp_IsCUSFlag { get; set; }
        public bool cmp_IsVENFlag { get; set; }
        public string cmp_IntuitiveCUSID { get; set; }
        public string cmp_IntuitiveVENID { get; set; }
        public Nullable<int> cmp_ImportKey_tmp { get; set; }
    }
}
