/*
 * Holds one VAT code with a description, an account number, a percent, an optional grouping and
 * flags, as plain properties.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class MMT_VATCodeIDSell
    {
        public string MVCS_VATCodeID { get; set; }
        public string MVCS_Description { get; set; }
        public string MVCS_GLAcctNbr { get; set; }
        /// <summary>
        /// This percent is a decimal, so it keeps exact base-ten values.
        /// </summary>
        public decimal MVCS_Percent { get; set; }
        public Nullable<int> MVCS_GroupBy { get; set; }
        public bool MVCS_TypeDefault { get; set; }
        public bool MVCS_ActiveFlag { get; set; }
        public byte[] timestamp { get; set; }
    }
}
