namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    // The same contact columns as uspGetCustomerContactDetails returns.
    public partial class uspGetContacts_Result : uspGetCustomerContactDetails_Result
    {
    }
}
