/*
 * Declares three mutable data-holder classes with auto-properties only and no logic, grouping
 * customer, contact, order and shipment values.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class TTS_uspAddNewCustomer_Result
    {
        public string customerid { get; set; }
        public System.Guid contactid { get; set; }
    }

    public class TTS_uspGetSalesOrder_Result
    {
        public string CUS_CustomerID { get; set; }
        public string CUS_CorpName { get; set; }
        /// <summary>
        /// Nullable, unlike SOM_RecordID, so a missing primary contact is held as null instead of a
        /// Guid value.
        /// </summary>
        public Nullable<System.Guid> CUS_PrimaryContact { get; set; }
        public string CUS_CorpPhone { get; set; }
        public string CUS_CorpPhoneExt { get; set; }
        public System.Guid SOM_RecordID { get; set; }
        public Nullable<int> CSA_ShipToID { get; set; }
        public string ST_TrackingNumber { get; set; }
        /// <summary>
        /// Nullable, so a missing date is null; the same-named property in
        /// TTS_uspOrderInfobySerialNo_Result is a plain DateTime.
        /// </summary>
        public Nullable<System.DateTime> SH_ShipDate { get; set; }
        public string BillTo { get; set; }
        public string ShipTo { get; set; }
        public string Contact { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Model { get; set; }
        public string NoRevision { get; set; }
    }

    public class TTS_uspOrderInfobySerialNo_Result
    {        
    public string SER_SerialNumber { get; set; }
    public string SH_ShipToName { get; set; }
    /// <summary>
    /// Non-nullable here, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public System.DateTime SH_ShipDate { get; set; }
    public string SOM_SalesOrderID { get; set; }
    }
}
