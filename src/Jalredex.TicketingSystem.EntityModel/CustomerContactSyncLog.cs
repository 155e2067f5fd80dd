/*
 * Sync-run record: an int key first, then a required LastRunDate.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CustomerContactSyncLog
    {
        public int CustomerContactSyncLogID { get; set; }
        public System.DateTime LastRunDate { get; set; }
    }
}
