/*
 * Represents one contact: name, title and salutation, a main phone, two alternate phones and a fax
 * each with an extension, email, department, address, company name and site, notes, and audit data
 * for creation, deletion, inactivation and last update.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class Contact
    {
        public System.Guid conRecordID { get; set; }
        public string conFirstName { get; set; }
        public string conLastName { get; set; }
        public string conInitial { get; set; }
        public string conTitle { get; set; }
        public string conSalutation { get; set; }
        public string conPhone { get; set; }
        public string conPhoneExt { get; set; }
        public string conAltPhone1 { get; set; }
        public string conAltPhone1Ext { get; set; }
        public string conAltPhone2 { get; set; }
        public string conAltPhone2Ext { get; set; }
        public string conFax { get; set; }
        public string conFaxExt { get; set; }
        public string conEmail { get; set; }
        public bool con_ActiveFlag { get; set; }
        public System.DateTime conDateCreated { get; set; }
        public System.Guid conCreator { get; set; }
        /// <summary>
        /// Nullable, so it can stay empty, unlike the required creator id.
        /// </summary>
        public Nullable<System.Guid> conDeletor { get; set; }
        public System.DateTime conDateLastUpdated { get; set; }
        public string conDepartment { get; set; }
        public string conAddr1 { get; set; }
        public string conCity { get; set; }
        /// <summary>
        /// The address here uses Province rather than State; map the fields accordingly when
        /// copying from CRMContact.
        /// </summary>
        public string conPostal { get; set; }
        public string conCountry { get; set; }
        public string conProvince { get; set; }
        public string coniERPCategory { get; set; }
        public string conCompanyName { get; set; }
        public string conCompanyURL { get; set; }
        public string conContactNotes { get; set; }
        public System.Guid con_LastUpdateUSR { get; set; }
        public Nullable<System.DateTime> con_InactivatedDate { get; set; }
        /// <summary>
        /// A long kept as is, the same type as the view-security fields on the CRM records.
        /// </summary>
        public long con_ViewSecurity { get; set; }
        public bool con_UsePrimaryRelAddress { get; set; }
        public string con_MarketingTitle { get; set; }
        /// <summary>
        /// An optional Guid that is null when unset.
        /// </summary>
        public Nullable<System.Guid> coniERPVenConID { get; set; }
    }
}
