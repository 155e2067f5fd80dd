namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    // The same comment columns as uspGetComments returns.
    public partial class uspGetCommentsTest_Result : uspGetComments_Result
    {
    }
}
