/*
 * Describes one ship-to address of a customer: its key, links to the customer, a bill-to record,
 * an optional sold-to record and other optional records, address and contact text, shipping
 * options, tax and VAT settings, warehouse and territory defaults, and user-defined text. The
 * customer and bill-to keys are non-nullable, so each instance names both, while the sold-to link
 * and the remaining links are nullable. No member checks that the linked records belong to the
 * same customer.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CustomerShipTo
    {
        public System.Guid CSA_RecordID { get; set; }
        public System.Guid CSA_CUS_RecordID { get; set; }
        /// <summary>
        /// This Guid has the same type as CustomerBillTo.CBA_RecordID and is non-nullable, so a
        /// ship-to cannot be left without a bill-to value.
        /// </summary>
        public System.Guid CSA_CBA_RecordID { get; set; }
        /// <summary>
        /// This link is nullable, so a ship-to can exist with no sold-to record, unlike
        /// CSA_CBA_RecordID just above, which cannot be null.
        /// </summary>
        public Nullable<System.Guid> CSA_CSS_RecordID { get; set; }
        public Nullable<System.Guid> CSA_SOM_RecordID { get; set; }
        /// <summary>
        /// This nullable int is separate from the Guid key CSA_RecordID, and null means no number
        /// has been assigned.
        /// </summary>
        public Nullable<int> CSA_ShipToID { get; set; }
        public Nullable<System.Guid> CSA_DefaultDistCenter { get; set; }
        public string CSA_CustLocationID { get; set; }
        public string CSA_Name { get; set; }
        public string CSA_Address { get; set; }
        public string CSA_City { get; set; }
        public string CSA_State { get; set; }
        public string CSA_PostalCode { get; set; }
        public string CSA_Country { get; set; }
        public string CSA_Phone { get; set; }
        public string CSA_PhoneExt { get; set; }
        public string CSA_Fax { get; set; }
        public string CSA_Department { get; set; }
        public string CSA_ShipMethod { get; set; }
        /// <summary>
        /// As a short, this holds whole days from -32768 to 32767, and an unset instance reads 0.
        /// </summary>
        public short CSA_ShipEarlyDays { get; set; }
        public bool CSA_PartialShipFlag { get; set; }
        public string CSA_EmployeeID { get; set; }
        public string CSA_VAT_Default { get; set; }
        public string CSA_EMail { get; set; }
        public Nullable<System.DateTime> CSA_ArchiveDate { get; set; }
        public string CSA_FreightVATCodeID { get; set; }
        public bool CSA_ActiveFlag { get; set; }
        /// <summary>
        /// These are four independent booleans for how VAT, tax and freight apply, and no
        /// combination of them is rejected here.
        /// </summary>
        public bool CSA_VATExtraChgsFlag { get; set; }
        public bool CSA_TaxExtraChgsFlag { get; set; }
        public bool CSA_TaxFreightFlag { get; set; }
        public bool CSA_FreightManifestFlag { get; set; }
        public bool CSA_SameAsCorpAddrFlag { get; set; }
        public string CSA_SMSACode { get; set; }
        public string CSA_TerritoryCode { get; set; }
        /// <summary>
        /// This is a nullable int, so null (no lead time set) is a different state from 0.
        /// </summary>
        public Nullable<int> CSA_LeadDaysForDeliveries { get; set; }
        public Nullable<System.Guid> CSA_WarehouseIDDefault { get; set; }
        public Nullable<System.Guid> CSA_PrimaryContact { get; set; }
        public string CSA_TaxResaleNbr { get; set; }
        public string CSA_UserDef1 { get; set; }
        public string CSA_UserDef2 { get; set; }
        public string CSA_UserDef3 { get; set; }
        public string CSA_UserDef4 { get; set; }
        public string CSA_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public Nullable<System.Guid> CSA_QH_RecordID { get; set; }
        /// <summary>
        /// There are five tax description strings, one per level, and each is set separately; none
        /// is derived from the address members.
        /// </summary>
        public string CSA_SlsTaxDescState { get; set; }
        public string CSA_SlsTaxDescCounty { get; set; }
        public string CSA_SlsTaxDescCity { get; set; }
        public string CSA_SlsTaxDescMunicipal { get; set; }
        public string CSA_SlsTaxDescOther { get; set; }
        public string CSA_BarcodeLabelFilePath { get; set; }
        public string CSA_ShipToTerritory { get; set; }
        public string CSA_DocDeliveryMethod { get; set; }
    }
}
