/*
 * Holds one survey link tied to a ticket, with creation and optional update dates and an open
 * flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class Survey
    {
        public int SurveyId { get; set; }
        public string SurveyLink { get; set; }
        /// <summary>
        /// The ticket is referenced by its number string rather than by TicketID.
        /// </summary>
        public string TicketNumber { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public bool isOpen { get; set; }
    }
}
