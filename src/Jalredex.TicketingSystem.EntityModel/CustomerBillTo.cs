/*
 * Holds a customer's bill-to record: its own key, the owning customer's key, address and contact
 * text, tax and credit-card details, currency and region, collection settings, user-defined text,
 * and active and archive state. Its scalar members are identical to those of CustomerBillTo2; the
 * only difference is the COA navigation property at the end. Links to the customer, payment
 * records and contacts are plain Guid values that this class does not resolve.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CustomerBillTo
    {
        public System.Guid CBA_RecordID { get; set; }
        /// <summary>
        /// This member is non-nullable, so every bill-to instance carries a customer key of the
        /// same type as Customer.CUS_RecordID.
        /// </summary>
        public System.Guid CBA_CUS_RecordID { get; set; }
        public string CBA_CustLocationID { get; set; }
        public string CBA_Name { get; set; }
        public string CBA_Address { get; set; }
        public string CBA_City { get; set; }
        public string CBA_State { get; set; }
        public string CBA_PostalCode { get; set; }
        public string CBA_Country { get; set; }
        public string CBA_Phone { get; set; }
        public string CBA_PhoneExt { get; set; }
        public string CBA_Fax { get; set; }
        public string CBA_EMail { get; set; }
        public string CBA_Department { get; set; }
        /// <summary>
        /// This is only a flag; no code in this class copies the corporate address into the address
        /// members.
        /// </summary>
        public bool CBA_SameAsCorpAddrFlag { get; set; }
        public string CBA_SMSACode { get; set; }
        public string CBA_DefaultLanguage { get; set; }
        public string CBA_TaxResaleNbr { get; set; }
        public bool CBA_CreditCardFlag { get; set; }
        public string CBA_CreditCardType { get; set; }
        /// <summary>
        /// The card number is stored as text. The nullable expiry date can be null even when
        /// CBA_CreditCardFlag is true, because nothing here ties them together.
        /// </summary>
        public string CBA_CreditCardNbr { get; set; }
        public Nullable<System.DateTime> CBA_CreditCardExpDate { get; set; }
        public string CBA_SLXLinkID { get; set; }
        public bool CBA_SLXSync { get; set; }
        public Nullable<System.DateTime> CBA_SLXSyncDate { get; set; }
        public Nullable<System.DateTime> CBA_SLXModifyDate { get; set; }
        /// <summary>
        /// The region key is non-nullable, while CBA_CurrencyType and CBA_Region hold currency and
        /// region text of their own. Nothing in this class keeps that text in step with the key.
        /// </summary>
        public System.Guid CBA_CurrencyTypeRegion_RecordID { get; set; }
        public string CBA_CurrencyType { get; set; }
        public string CBA_Region { get; set; }
        public Nullable<System.Guid> CBA_PMT_RecordID { get; set; }
        public string CBA_ARAcctNbr { get; set; }
        /// <summary>
        /// This is a nullable int, so null (no collection days set) is a different state from 0.
        /// </summary>
        public Nullable<int> CBA_CollectionDays { get; set; }
        public Nullable<System.Guid> CBA_PrimaryContact { get; set; }
        public string CBA_UserDef1 { get; set; }
        public string CBA_UserDef2 { get; set; }
        public string CBA_UserDef3 { get; set; }
        public string CBA_UserDef4 { get; set; }
        public string CBA_UserDef5 { get; set; }
        public string CBA_EmployeeID { get; set; }
        public bool CBA_ActiveFlag { get; set; }
        public Nullable<System.DateTime> CBA_ArchiveDate { get; set; }
        public byte[] timestamp { get; set; }
        public bool CBA_ConsolidateInvoices { get; set; }
        public string CBA_CollectionNotes { get; set; }
        public Nullable<System.Guid> CBA_PrimaryCollectionsContact { get; set; }
        public Nullable<System.Guid> CBA_PMT_PreRecordID { get; set; }
        public string CBA_BillToTerritory { get; set; }
        public string CBA_DocDeliveryMethod { get; set; }
    
        /// <summary>
        /// The property is virtual, so a derived type can override it. This class does not say
        /// which account-number member it corresponds to.
        /// </summary>
        public virtual COA COA { get; set; }
    }
}
