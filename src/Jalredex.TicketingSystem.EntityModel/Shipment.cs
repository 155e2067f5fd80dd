/*
 * Holds one shipment as flat properties. These cover its Guid key, optional Guid links to other
 * records, ship-to address text, shipping method and charges, and counts and weight. They also
 * cover tracking, invoice, packing slip and bill-of-lading numbers, several dates, three status
 * flags and user fields. It has no navigation properties and no logic, so any link between these
 * Guids and other objects must be resolved by the calling code.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class Shipment
    {
        public System.Guid SH_RecordID { get; set; }
        /// <summary>
        /// This and the other nullable Guid links can each be absent, so a shipment can be stored
        /// without an order, customer, invoice or employee link.
        /// </summary>
        public Nullable<System.Guid> SH_SOM_RecordID { get; set; }
        /// <summary>
        /// Unlike the other dates here, this one is not nullable, so an unassigned ship date reads
        /// as DateTime.MinValue.
        /// </summary>
        public System.DateTime SH_ShipDate { get; set; }
        public Nullable<System.Guid> SH_CUS_RecordID { get; set; }
        public Nullable<System.Guid> SH_CSA_RecordID { get; set; }
        public string SH_ShipToName { get; set; }
        public string SH_ShipToAddress { get; set; }
        public string SH_ShipToCity { get; set; }
        public string SH_ShipToState { get; set; }
        public string SH_ShipToPostalCode { get; set; }
        public string SH_ShipToCountry { get; set; }
        public string SH_CustLocationID { get; set; }
        public Nullable<System.Guid> SH_ShipToContact_ID { get; set; }
        public string SH_ShipMethod { get; set; }
        /// <summary>
        /// Charges and weight are decimals and not nullable, so a shipment with no charge or weight
        /// entered holds 0 rather than null.
        /// </summary>
        public decimal SH_ShipChargesAmt { get; set; }
        public string SH_FreightVATCodeID { get; set; }
        public Nullable<int> SH_NumPalletsShipped { get; set; }
        public Nullable<int> SH_NumCartonsShipped { get; set; }
        public decimal SH_ShipmentWeight { get; set; }
        public string SH_TrackingNbr { get; set; }
        public string SH_FMInfo1 { get; set; }
        /// <summary>
        /// The two FMInfo fields differ in type: FMInfo1 is free text, while FMInfo2 is an optional
        /// date.
        /// </summary>
        public Nullable<System.DateTime> SH_FMInfo2 { get; set; }
        public string SH_FMTrackingNbr { get; set; }
        public Nullable<System.Guid> SH_IVM_RecordID { get; set; }
        public string SH_InvoiceID { get; set; }
        public Nullable<System.DateTime> SH_InvoiceDate { get; set; }
        public string SH_PackingSlipNbr { get; set; }
        public Nullable<System.DateTime> SH_PapersPrintedDate { get; set; }
        public string SH_IntBOLNbr { get; set; }
        public string SH_ExtBOLNbr { get; set; }
        public Nullable<System.DateTime> SH_856CreatedDate { get; set; }
        /// <summary>
        /// These three flags are plain bools, so they default to false on a new object.
        /// </summary>
        public bool SH_ReadyToInvoiceFlag { get; set; }
        public bool SH_LoadAllPicklistFlag { get; set; }
        public bool SH_ShipmentHasBeenInvoicedFlag { get; set; }
        public Nullable<System.Guid> SH_EMP_RecordID { get; set; }
        public string SH_UserDef1 { get; set; }
        public string SH_UserDef2 { get; set; }
        public string SH_UserDef3 { get; set; }
        public string SH_UserDef4 { get; set; }
        public string SH_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        /// <summary>
        /// This flag was declared after timestamp but is an ordinary bool like the flags above, and
        /// it also defaults to false.
        /// </summary>
        public bool SH_AdvanceBilling { get; set; }
    }
}
