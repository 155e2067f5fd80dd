/*
 * Represents a customer record as settable properties: an identifier, credit terms, corporate
 * address and contact, default bill-to and ship-to links, web and invoicing switches, and
 * user-defined text. Its members match the first sixty-two members of CU one for one, but it lacks
 * CU's extra billing-address, sales-tax and VAT text members. Values that point at other records
 * are bare Guids, nullable where a link may be absent, and no member validates or resolves them.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class Customer
    {
        /// <summary>
        /// This is the non-nullable key. CustomerBillTo, CustomerShipTo and CustomerSoldTo each
        /// have a non-nullable Guid member whose name ends in CUS_RecordID, and that member can
        /// hold this value.
        /// </summary>
        public System.Guid CUS_RecordID { get; set; }
        public string CUS_CustomerID { get; set; }
        public string CUS_SortRef { get; set; }
        public decimal CUS_CreditLimitAmt { get; set; }
        /// <summary>
        /// Null means no primary contact is recorded. When a value is present, this class does not
        /// look up the contact it refers to.
        /// </summary>
        public Nullable<System.Guid> CUS_PrimaryContact { get; set; }
        public decimal CUS_DiscountPercent { get; set; }
        public string CUS_SMSACode { get; set; }
        public string CUS_ConsolidCustomerID { get; set; }
        public bool CUS_PrintAckFlag { get; set; }
        public string CUS_PriceMatrixDesc { get; set; }
        public string CUS_SpecInstructions { get; set; }
        public string CUS_UserDefCode { get; set; }
        public string CUS_CorpName { get; set; }
        public string CUS_CorpAddress { get; set; }
        public string CUS_CorpCity { get; set; }
        public string CUS_CorpState { get; set; }
        public string CUS_CorpPostalCode { get; set; }
        public string CUS_CorpCountry { get; set; }
        public string CUS_CorpPhone { get; set; }
        public string CUS_CorpPhoneExt { get; set; }
        public string CUS_CorpFax { get; set; }
        public string CUS_CorpDepartment { get; set; }
        /// <summary>
        /// This is free text, and this class enforces no set of allowed customer types.
        /// </summary>
        public string CUS_CustomerType { get; set; }
        public Nullable<System.Guid> CUS_DefaultShipTo { get; set; }
        public Nullable<System.Guid> CUS_DefaultBillTo { get; set; }
        public Nullable<System.Guid> CUS_ShipToTemplate { get; set; }
        public string CUS_CorpEMail { get; set; }
        public string CUS_WebID { get; set; }
        public string CUS_WebPassword { get; set; }
        public string CUS_RepName { get; set; }
        public string CUS_SalespersonID { get; set; }
        /// <summary>
        /// CUS_CreditHold and CUS_ActiveFlag are separate booleans, so a customer can be on hold
        /// and active at once; no rule here links them.
        /// </summary>
        public bool CUS_CreditHold { get; set; }
        public bool CUS_ActiveFlag { get; set; }
        public bool CUS_ATPAvailableForWeb { get; set; }
        public bool CUS_QuoteProspect { get; set; }
        public bool CUS_WebCatalogEnabled { get; set; }
        public Nullable<System.DateTime> CUS_CreatedDate { get; set; }
        public bool CUS_InvoiceBillTo { get; set; }
        public bool CUS_InvoiceSoldTo { get; set; }
        public bool CUS_InvoiceShipTo { get; set; }
        public string CUS_EmployeeID { get; set; }
        /// <summary>
        /// This nullable date is independent of CUS_ActiveFlag, so the caller must set both if they
        /// are meant to agree.
        /// </summary>
        public Nullable<System.DateTime> CUS_ArchiveDate { get; set; }
        public string CUS_UserDef1 { get; set; }
        public string CUS_UserDef2 { get; set; }
        public string CUS_UserDef3 { get; set; }
        public string CUS_UserDef4 { get; set; }
        public string CUS_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public Nullable<decimal> CUS_ShopRateWarranty { get; set; }
        public Nullable<decimal> CUS_ShopRateWarrantyDisc { get; set; }
        public string CUS_WebsiteAddress { get; set; }
        public string CUS_LocationID { get; set; }
        /// <summary>
        /// Unlike its neighbours, this member has the RMA_ prefix. It is a nullable bool, so it has
        /// three states: true, false and not set.
        /// </summary>
        public Nullable<bool> RMA_DefaultChargeRestockingFeeFlag { get; set; }
        public Nullable<System.Guid> CUS_PMT_RecordID { get; set; }
        public string CUS_CollectionNotes { get; set; }
        public Nullable<System.DateTime> CUS_CollectionFollowUpDate { get; set; }
        /// <summary>
        /// Because this is a decimal, it accepts fractional values, for example 1.5.
        /// </summary>
        public decimal CUS_LeadTimeDaysMarkup { get; set; }
        public string CUS_BarcodeLabelFilePathDflt { get; set; }
        public string CUS_PrfdAML_Mfg { get; set; }
        public string CUS_DefaultShipToTerritory { get; set; }
        public string CUS_DefaultBillToTerritory { get; set; }
        public string CUS_UserDef6 { get; set; }
    }
}
