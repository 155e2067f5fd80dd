/*
 * Holds one typed value entry with ordering, default and active flags, audit fields and a country
 * name, as plain properties without logic.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class MMT
    {
        public string MMTS_Type { get; set; }
        public string MMTS_Value { get; set; }
        public bool MMTS_TypeDefault { get; set; }
        /// <summary>
        /// This may be null, so code that sorts or compares entries by it must handle entries with
        /// no order.
        /// </summary>
        public Nullable<short> MMTS_TypeOrder { get; set; }
        public System.DateTime MMTS_LastModifiedDate { get; set; }
        public string MMTS_LastModifiedBy { get; set; }
        public byte[] timestamp { get; set; }
        public string MMTS_FKtblname { get; set; }
        public string MMTS_FKcolname { get; set; }
        public bool MMTS_ActiveFlag { get; set; }
        public string MMTS_CountryName { get; set; }
    }
}
