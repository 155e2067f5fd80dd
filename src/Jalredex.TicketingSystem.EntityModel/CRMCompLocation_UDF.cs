/*
 * Holds extra custom fields for one location, linked by its id: the established date, staff count,
 * an ISO 9000 flag, year end, product info and two related web sites.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMCompLocation_UDF
    {
        public System.Guid locU_RecordID { get; set; }
        public System.Guid locU_loc_RecordID { get; set; }
        public byte[] locU_TimeStamp { get; set; }
        public Nullable<System.DateTime> locU_EstablishedDate { get; set; }
        /// <summary>
        /// This is a nullable double, so the count may be absent or fractional.
        /// </summary>
        public Nullable<double> locU_NumberOfEmployees { get; set; }
        public bool locU_ISO9000CertifiedFlag { get; set; }
        public Nullable<System.DateTime> locU_YearEnd { get; set; }
        public string locU_ProductInfo { get; set; }
        public string locU_RelatedWebSite1 { get; set; }
        public string locU_RelatedWebSite2 { get; set; }
    }
}
