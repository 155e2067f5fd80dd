/*
 * Eight contact columns, inherited unchanged by uspGetContacts_Result; the tests read CustomerID
 * in the form CUS plus the six-digit zero-padded id.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class uspGetCustomerContactDetails_Result
    {
        public int CustomerContactID { get; set; }
        public string CustomerID { get; set; }
        public string ExternalCustomerID { get; set; }
        public string CompanyName { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }
}
