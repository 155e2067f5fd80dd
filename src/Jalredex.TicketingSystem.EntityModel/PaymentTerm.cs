/*
 * Describes one payment term with a Guid key, an optional employee link, flags for its use and an
 * optional set of FC settings.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class PaymentTerm
    {
        public System.Guid PMT_RecordID { get; set; }
        /// <summary>
        /// This may be null, so a term can exist with no employee link.
        /// </summary>
        public Nullable<System.Guid> PMT_EMP_RecordID { get; set; }
        public string PMT_Description { get; set; }
        public bool PMT_APDefault { get; set; }
        public bool PMT_ARDefault { get; set; }
        public bool PMT_ARTerm { get; set; }
        public bool PMT_APTerm { get; set; }
        /// <summary>
        /// This is a double, unlike the decimal PMT_FCPercent, so the two percents round
        /// differently.
        /// </summary>
        public double PMT_PrepaymentPercent { get; set; }
        public bool PMT_SplitTerm { get; set; }
        public bool PMT_Active { get; set; }
        public bool PMT_CreditMemoDefault { get; set; }
        public bool PMT_PrepaymentTerm { get; set; }
        /// <summary>
        /// This and the next two FC fields may each be null, so readers must check each one on its
        /// own.
        /// </summary>
        public Nullable<decimal> PMT_FCPercent { get; set; }
        public string PMT_FCAccount { get; set; }
        public Nullable<int> PMT_FCFrequencyMos { get; set; }
    }
}
