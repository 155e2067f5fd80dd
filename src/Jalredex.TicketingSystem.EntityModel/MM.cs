/*
 * Holds one sales tax entry as a description, a percent, account numbers, a location, a type and
 * two flags, with no behavior.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class MM
    {
        public string MMS_SlsTaxDesc { get; set; }
        /// <summary>
        /// This is a double, so the percent carries binary floating-point rounding.
        /// </summary>
        public double MMS_SlsTaxPercent { get; set; }
        public string MMS_SlsTaxGLAcctNbrs { get; set; }
        public string MMS_SlsTaxLocationCode { get; set; }
        public bool MMS_TypeDefault { get; set; }
        public byte[] timestamp { get; set; }
        public bool MMS_ActiveFlag { get; set; }
        public string MMS_SlsTaxType { get; set; }
    }
}
