/*
 * Holds a customer's sold-to record: its key, the owning customer's key, address and contact text,
 * a default ship method, an optional primary contact, user-defined text, and active and archive
 * state. CustomerShipTo refers to it through the nullable CSA_CSS_RecordID member.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CustomerSoldTo
    {
        public System.Guid CSS_RecordID { get; set; }
        /// <summary>
        /// This member is non-nullable, so every sold-to instance names a customer key.
        /// </summary>
        public System.Guid CSS_CUS_RecordID { get; set; }
        public string CSS_CustLocationID { get; set; }
        public string CSS_Name { get; set; }
        public string CSS_Address { get; set; }
        public string CSS_City { get; set; }
        public string CSS_State { get; set; }
        public string CSS_PostalCode { get; set; }
        public string CSS_Country { get; set; }
        public string CSS_Phone { get; set; }
        public string CSS_PhoneExt { get; set; }
        public string CSS_Fax { get; set; }
        public string CSS_EMail { get; set; }
        public string CSS_Department { get; set; }
        public string CSS_ShipMethod { get; set; }
        public bool CSS_SameAsCorpAddrFlag { get; set; }
        public Nullable<System.Guid> CSS_PrimaryContact { get; set; }
        public string CSS_UserDef1 { get; set; }
        public string CSS_UserDef2 { get; set; }
        public string CSS_UserDef3 { get; set; }
        public string CSS_UserDef4 { get; set; }
        public string CSS_UserDef5 { get; set; }
        public string CSS_EmployeeID { get; set; }
        public bool CSS_ActiveFlag { get; set; }
        /// <summary>
        /// This date is nullable and independent of CSS_ActiveFlag, so setting it here does not
        /// make the record inactive.
        /// </summary>
        public Nullable<System.DateTime> CSS_ArchiveDate { get; set; }
        public byte[] timestamp { get; set; }
    }
}
