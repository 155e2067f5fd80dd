/*
 * An entity holding only an integer key and a name, with no navigations.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class QCIssue
    {
        public int QCIssueID { get; set; }
        public string Name { get; set; }
    }
}
