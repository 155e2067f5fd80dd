/*
 * Holds one group row with account type, name, optional report order, five user-defined fields and
 * a Guid record ID, plus linked COA and SGRP collections.
 */
using System;
using System.Collections.Generic;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class GRP
    {
        public GRP()
        {
            // Both collections start empty so a new object can be added to at once; a HashSet
            // keeps only one copy of items its equality treats as equal.
            this.COAs = new HashSet<COA>();
            this.SGRPs = new HashSet<SGRP>();
        }
    
        public string GRP_AccountType { get; set; }
        public string GRP_GroupName { get; set; }
        public Nullable<short> GRP_GroupReportOrderNbr { get; set; }
        public string GRP_UserDef1 { get; set; }
        public string GRP_UserDef2 { get; set; }
        public string GRP_UserDef3 { get; set; }
        public string GRP_UserDef4 { get; set; }
        public string GRP_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public System.Guid GRP_RecordID { get; set; }
    
        public virtual ICollection<COA> COAs { get; set; }
        public virtual ICollection<SGRP> SGRPs { get; set; }
    }
}
