/*
 * Grants one record view and modify rights on a location, tying the location's id to another
 * record id with two separate flags.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CRMCompLocationSec
    {
        public System.Guid locS_RecordID { get; set; }
        public System.Guid locS_loc_RecordID { get; set; }
        public System.Guid locS_sr_RecordID { get; set; }
        public bool locS_CanView { get; set; }
        public bool locS_CanModify { get; set; }
    }
}
