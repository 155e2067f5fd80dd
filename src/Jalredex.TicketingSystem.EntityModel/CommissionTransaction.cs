/*
 * Records one commission amount from a source document: the detail it came from, the calculation
 * code and percent, the base and commission amounts, the employee and entity, paid and reversed
 * flags with the payment amount, GL and reversal dates, and the currency.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CommissionTransaction
    {
        public System.Guid COT_RecordID { get; set; }
        public System.Guid COT_CDD_RecordID { get; set; }
        public System.Guid COT_Source_RecordID { get; set; }
        public string COT_CalcCode { get; set; }
        /// <summary>
        /// The percent is a double while the amounts are decimal; C# needs an explicit cast to mix
        /// them in arithmetic.
        /// </summary>
        public double COT_CommPercent { get; set; }
        public decimal COT_CommBaseAmt { get; set; }
        public decimal COT_CommAmt { get; set; }
        public System.Guid COT_EMP_RecordID { get; set; }
        public bool COT_ReversedFlag { get; set; }
        public string COT_UserDef1 { get; set; }
        public string COT_UserDef2 { get; set; }
        public string COT_UserDef3 { get; set; }
        public string COT_UserDef4 { get; set; }
        public string COT_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public bool COT_PaidFlag { get; set; }
        public decimal COT_PaymentAmt { get; set; }
        public string COT_SourceDocID { get; set; }
        public Nullable<System.DateTime> COT_GLDate { get; set; }
        /// <summary>
        /// Nullable, so it can stay empty when the reversed flag is false.
        /// </summary>
        public Nullable<System.DateTime> COT_ReversalDate { get; set; }
        public string COT_CurrencyType { get; set; }
        public decimal COT_CurrencyRate { get; set; }
        public System.Guid COT_Entity_RecordID { get; set; }
        public System.Guid COT_SOD_RecordID { get; set; }
    }
}
