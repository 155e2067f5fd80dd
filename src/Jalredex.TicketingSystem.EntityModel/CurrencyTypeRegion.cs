/*
 * Pairs a currency code and name with a region under one Guid key, which has the same type as
 * CustomerBillTo's CBA_CurrencyTypeRegion_RecordID.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CurrencyTypeRegion
    {
        public System.Guid RecordID { get; set; }
        public string CurrencyType { get; set; }
        public string CurrencyName { get; set; }
        public string Region { get; set; }
    }
}
