/*
 * Gives one record view and modify rights on a contact, holding the contact's id and a reference
 * to the CRMContact.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMContactSec
    {
        public System.Guid conS_RecordID { get; set; }
        public System.Guid conS_con_RecordID { get; set; }
        public System.Guid conS_sr_RecordID { get; set; }
        public bool conS_CanView { get; set; }
        public bool conS_CanModify { get; set; }
    
        public virtual CRMContact CRMContact { get; set; }
    }
}
