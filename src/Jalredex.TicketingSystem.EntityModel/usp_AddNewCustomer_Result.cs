/*
 * Receives an error row with number, severity, state, procedure and message; each field is
 * nullable, so a row with empty columns can still be read.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class usp_AddNewCustomer_Result
    {
        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public string ErrorMessage { get; set; }
    }
}
