/*
 * Describes a currency: its code, its name, an active flag, who last changed it and when, how many
 * decimal digits its amounts use, and the ledger account numbers its exchange entries post to,
 * held as strings in separate pairs for each side and kind of entry.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CURRENCY_TYPE
    {
        public string CurrencyType { get; set; }
        public string CurrencyName { get; set; }
        public string ARCurrExchgAcctNbr { get; set; }
        public string APCurrExchgAcctNbr { get; set; }
        public bool ActiveFlag { get; set; }
        public string EmployeeID { get; set; }
        public Nullable<System.DateTime> ChangeDate { get; set; }
        public byte[] timestamp { get; set; }
        public string ARCurrExchGainAcctNbr { get; set; }
        public string ARCurrExchLossAcctNbr { get; set; }
        public string APCurrExchGainAcctNbr { get; set; }
        public string APCurrExchLossAcctNbr { get; set; }
        public string ARCurrURExchGainAcctNbr { get; set; }
        public string ARCurrURExchLossAcctNbr { get; set; }
        public string APCurrURExchGainAcctNbr { get; set; }
        public string APCurrURExchLossAcctNbr { get; set; }
        /// <summary>
        /// This is a plain int with no range check, so 2, 0 and negative values are all accepted.
        /// </summary>
        public int DecimalDigits { get; set; }
    
        /// <summary>
        /// These are two virtual COA references. This class does not say which account-number
        /// members they correspond to.
        /// </summary>
        public virtual COA COA { get; set; }
        public virtual COA COA1 { get; set; }
    }
}
