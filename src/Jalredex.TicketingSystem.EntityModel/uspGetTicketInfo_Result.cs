/*
 * Receives one row of ticket data with the same customer, contact and ticket fields as the details
 * result, but without the due date, survey link and verification flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class uspGetTicketInfo_Result
    {
        public string CustomerID { get; set; }
        public string ExternalCustomerID { get; set; }
        public string CompanyName { get; set; }
        public int CustomerContactID { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public int TicketTypeID { get; set; }
        public string TicketTypeName { get; set; }
        /// <summary>
        /// TicketID is nullable while the contact, type and contact-mode ids are not, so a row may
        /// have a null TicketID but must have values for those ids.
        /// </summary>
        public Nullable<int> TicketID { get; set; }
        public int ContactModeID { get; set; }
        public string TicketNumber { get; set; }
        public Nullable<int> TicketStatusID { get; set; }
        public string TicketStatus { get; set; }
        public Nullable<int> TicketPriorityID { get; set; }
        public string TicketPriority { get; set; }
        public string Notes { get; set; }
        public string Resolution { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public Nullable<System.DateTime> EscalateDate { get; set; }
        public string EscalateTo { get; set; }
        /// <summary>
        /// TicketHeaderID is separate from TicketID and may also be null.
        /// </summary>
        public Nullable<int> TicketHeaderID { get; set; }
        public string TicketTopic { get; set; }
        public string TopicKeyName { get; set; }
        public Nullable<int> TicketTopicID { get; set; }
    }
}
