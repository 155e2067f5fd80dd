/*
 * Represents one contact person: name, title and salutation, four phone slots with extensions,
 * email, department, address, company name and site, category and marketing opt-outs, plus audit
 * fields for creation, inactivation and last update. Its constructor gives it an empty set of
 * security rows, and each CRMContactSec in that set holds a reference to a CRMContact.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class CRMContact
    {
        /// <summary>
        /// Starting the set empty rather than null lets callers add security rows or loop over them
        /// straight away.
        /// </summary>
        public CRMContact()
        {
            this.CRMContactSecs = new HashSet<CRMContactSec>();
        }
    
        public System.Guid con_RecordID { get; set; }
        public System.Guid con_CreatorUSR { get; set; }
        public System.DateTime con_CreateDate { get; set; }
        public bool con_ActiveFlag { get; set; }
        /// <summary>
        /// This nullable pair can stay empty while the contact is active.
        /// </summary>
        public Nullable<System.Guid> con_InactivatedUSR { get; set; }
        public Nullable<System.DateTime> con_InactivatedDate { get; set; }
        public System.Guid con_LastUpdateUSR { get; set; }
        public System.DateTime con_LastUpdateDate { get; set; }
        public long con_ViewSecurity { get; set; }
        public byte[] con_Timestamp { get; set; }
        public string con_FirstName { get; set; }
        public string con_LastName { get; set; }
        public string con_Initial { get; set; }
        public string con_Title { get; set; }
        public string con_Salutation { get; set; }
        /// <summary>
        /// Phone slots 1 to 4 pair by number with PhoneExt1 to PhoneExt4.
        /// </summary>
        public string con_Phone1 { get; set; }
        public string con_Phone2 { get; set; }
        public string con_Phone3 { get; set; }
        public string con_Phone4 { get; set; }
        public string con_PhoneExt1 { get; set; }
        public string con_PhoneExt2 { get; set; }
        public string con_PhoneExt3 { get; set; }
        public string con_PhoneExt4 { get; set; }
        public string con_Email { get; set; }
        public string con_Department { get; set; }
        public string con_Comment { get; set; }
        public string con_Address { get; set; }
        public string con_City { get; set; }
        public string con_State { get; set; }
        public string con_PostalCode { get; set; }
        public string con_Country { get; set; }
        /// <summary>
        /// This is only a flag; nothing in this class swaps in another address when it is set.
        /// </summary>
        public bool con_UsePrimaryRelAddress { get; set; }
        public string con_MarketingTitle { get; set; }
        public Nullable<int> con_ImportKey_tmp { get; set; }
        public Nullable<int> con_ImportForeignKey_tmp { get; set; }
        public string con_Category { get; set; }
        public string con_CompanyName { get; set; }
        public string con_CompanyURL { get; set; }
        public Nullable<System.Guid> con_VendorContactRecordID { get; set; }
        public bool con_MarketingExcludeFax { get; set; }
        public bool con_MarketingExcludeEmail { get; set; }
        public bool con_MarketingExcludeDirectMail { get; set; }
        public bool con_MarketingExcludePhone { get; set; }
        /// <summary>
        /// This is a flag of its own, independent of the four per-channel exclusions above.
        /// </summary>
        public bool con_MarketingExcludeALL { get; set; }
        public string con_ContactNoteLink { get; set; }
    
        /// <summary>
        /// This is the opposite side of CRMContactSec.CRMContact.
        /// </summary>
        public virtual ICollection<CRMContactSec> CRMContactSecs { get; set; }
    }
}
