/*
 * Describes one location of a company: its name, type, address, up to four phones with extensions,
 * email and web site, currency and region, and role flags for customer and vendor uses such as
 * ship-to, bill-to and remit-to. It also carries creation, inactivation and last-update audit data
 * and marketing opt-out switches.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMCompLocation
    {
        public System.Guid loc_RecordID { get; set; }
        public System.Guid loc_CMP_RecordID { get; set; }
        public System.Guid loc_CreatorUSR { get; set; }
        public System.DateTime loc_CreateDate { get; set; }
        public bool loc_ActiveFlag { get; set; }
        /// <summary>
        /// Both inactivation fields are nullable, so an active location can leave them empty.
        /// </summary>
        public Nullable<System.Guid> loc_InactivatedUSR { get; set; }
        public Nullable<System.DateTime> loc_InactivatedDate { get; set; }
        public System.Guid loc_LastUpdateUSR { get; set; }
        public System.DateTime loc_LastUpdateDate { get; set; }
        public long loc_ViewSecurity { get; set; }
        /// <summary>
        /// Raw bytes; compare by content, since array equality is by reference.
        /// </summary>
        public byte[] loc_Timestamp { get; set; }
        public string loc_Name { get; set; }
        public string loc_LocationType { get; set; }
        public bool loc_DefaultFlag { get; set; }
        public string loc_Address { get; set; }
        public string loc_City { get; set; }
        public string loc_State { get; set; }
        public string loc_PostalCode { get; set; }
        public string loc_Country { get; set; }
        /// <summary>
        /// Phone slots 1 to 4 pair by number with PhoneExt1 to PhoneExt4 below.
        /// </summary>
        public string loc_Phone1 { get; set; }
        public string loc_Phone2 { get; set; }
        public string loc_Phone3 { get; set; }
        public string loc_Phone4 { get; set; }
        public string loc_PhoneExt1 { get; set; }
        public string loc_PhoneExt2 { get; set; }
        public string loc_PhoneExt3 { get; set; }
        public string loc_PhoneExt4 { get; set; }
        public string loc_DefaultEmail { get; set; }
        public string loc_WebSite { get; set; }
        public Nullable<System.Guid> loc_CurrencyTypeRegion_RecordID { get; set; }
        public string loc_CurrencyType { get; set; }
        public string loc_Region { get; set; }
        public Nullable<System.Guid> loc_AccountOwnerUSR { get; set; }
        public string loc_NAICScode { get; set; }
        public string loc_Comment { get; set; }
        /// <summary>
        /// The role flags are independent booleans, so one location can hold several roles at once,
        /// such as ship-to and bill-to together.
        /// </summary>
        public bool loc_CUSShipToFlag { get; set; }
        public bool loc_CUSBillToFlag { get; set; }
        public bool loc_CUSCorpFlag { get; set; }
        public bool loc_CUSSoldToFlag { get; set; }
        public bool loc_VENCorpFlag { get; set; }
        public bool loc_VENRemitToFlag { get; set; }
        public Nullable<int> loc_ImportKey_tmp { get; set; }
        public bool loc_MarketingExcludeFax { get; set; }
        public bool loc_MarketingExcludeEmail { get; set; }
        public bool loc_MarketingExcludeDirectMail { get; set; }
        public bool loc_MarketingExcludePhone { get; set; }
        /// <summary>
        /// This is a flag of its own beside the four per-channel exclusions; setting it does not
        /// change them.
        /// </summary>
        public bool loc_MarketingExcludeALL { get; set; }
        public string loc_CompanyName { get; set; }
        public bool LOC_VENPOAddressFlag { get; set; }
        public string loc_LocationContactLink { get; set; }
        public string loc_SMSACode { get; set; }
    }
}
