/*
 * Defines one commission share under a header: the entity it pays, an employee flag, a calculation
 * code, the base amount, percent and payment, paid and active flags, and the currency with its
 * rate.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CommissionDefinitionDetail
    {
        public System.Guid CDD_RecordID { get; set; }
        public System.Guid CDD_CDH_RecordID { get; set; }
        public System.Guid CDD_Entity_RecordID { get; set; }
        public bool CDD_EmployeeEntityFlag { get; set; }
        public string CDD_CalcCode { get; set; }
        public decimal CDD_CommBaseAmt { get; set; }
        public decimal CDD_PaymentAmt { get; set; }
        public bool CDD_PaidFlag { get; set; }
        /// <summary>
        /// This percent is a decimal, while CommissionEntity and CommissionTransaction keep theirs
        /// as double; convert explicitly when copying between them.
        /// </summary>
        public decimal CDD_CommPercent { get; set; }
        public bool CDD_ActiveFlag { get; set; }
        public string CDD_UserDef1 { get; set; }
        public string CDD_UserDef2 { get; set; }
        public string CDD_UserDef3 { get; set; }
        public string CDD_UserDef4 { get; set; }
        public string CDD_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public string CDD_CurrencyType { get; set; }
        public decimal CDD_CurrencyRate { get; set; }
    }
}
