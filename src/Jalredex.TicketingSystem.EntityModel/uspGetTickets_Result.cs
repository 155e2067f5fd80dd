/*
 * Receives one row of a ticket list. It carries display text for the date, status, priority, owner
 * and followers, along with ids, typed dates and product, issue and order details.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class uspGetTickets_Result
    {
        /// <summary>
        /// TicketHeaderId, ContactModeID, TicketTypeID and CreatedDate are non-nullable and need a
        /// value on every row.
        /// </summary>
        public int TicketHeaderId { get; set; }
        /// <summary>
        /// Date and OriginalShipDate arrive as strings, so they are already formatted by the query
        /// and cannot be compared as dates.
        /// </summary>
        public string Date { get; set; }
        public string TicketNumber { get; set; }
        public string CompanyName { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string Phone { get; set; }
        public string TicketType { get; set; }
        public string TicketTopic { get; set; }
        public string Status { get; set; }
        public string Priority { get; set; }
        public string Owner { get; set; }
        public Nullable<int> Age { get; set; }
        public string Followings { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public int ContactModeID { get; set; }
        public string CustomerContactMode { get; set; }
        public int TicketTypeID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// The due and created dates each appear twice, once as DateTime and once as
        /// DateTimeOffset; only the offset forms keep a time-zone offset.
        /// </summary>
        public Nullable<System.DateTimeOffset> DueDateOffset { get; set; }
        public Nullable<System.DateTimeOffset> CreatedDateOffset { get; set; }
        public string Model { get; set; }
        public string QCIssue { get; set; }
        public string Issue { get; set; }
        public string SerialNumber { get; set; }
        public string Warranty { get; set; }
        public string Notes { get; set; }
        public string OriginalOrderNumber { get; set; }
        public string OriginalShipDate { get; set; }
        public string Resolution { get; set; }
        public string CreatedBy { get; set; }
    }
}
