/*
 * Holds one tracking entry keyed by a Guid, with order, packing slip, customer and tracking
 * identifiers and its shipping figures. It also carries two optional flags and a creation date.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class ShipmentTracking
    {
        public string ST_SalesOrderID { get; set; }
        public string ST_PackingSlipID { get; set; }
        public string ST_CustomerID { get; set; }
        public string ST_TrackingNumber { get; set; }
        /// <summary>
        /// The charge, box count and weight are all stored as strings, so numeric use requires
        /// parsing and must handle text that is empty or not a number.
        /// </summary>
        public string ST_ShipCharge { get; set; }
        /// <summary>
        /// This and ST_ExportedFlag are nullable bools, so each can be true, false or unset.
        /// </summary>
        public Nullable<bool> ST_ProcessedFlag { get; set; }
        public Nullable<bool> ST_ExportedFlag { get; set; }
        public string ST_VOID { get; set; }
        public System.Guid ST_RecordID { get; set; }
        public System.DateTime ST_CreateDate { get; set; }
        public string ST_NumberBoxes { get; set; }
        public string ST_TotalShipWeight { get; set; }
    }
}
