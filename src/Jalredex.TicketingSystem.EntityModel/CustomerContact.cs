/*
 * An entity whose constructor starts TicketHeaders as an empty HashSet rather than null. For the
 * build-time model generator, CustomerContactID comes first and so becomes the int identity key,
 * UniqueContactID and UpdatedDate are nullable, and TicketHeaders is a collection left out of the
 * columns.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class CustomerContact
    {
        public CustomerContact()
        {
            this.TicketHeaders = new HashSet<TicketHeader>();
        }
    
        public int CustomerContactID { get; set; }
        public Nullable<System.Guid> UniqueContactID { get; set; }
        public string CustomerID { get; set; }
        public string ExternalCustomerID { get; set; }
        public string CompanyName { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExt { get; set; }
        public string Phone2 { get; set; }
        public string PhoneExt2 { get; set; }
        public string Email { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
    
        public virtual ICollection<TicketHeader> TicketHeaders { get; set; }
    }
}
