/*
 * Holds one subgroup with its account type, group and subgroup names, an optional report order,
 * user fields and Guid keys. It also carries a COAs collection and a GRP reference.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public class SGRP
    {
        /// <summary>
        /// COAs starts as an empty HashSet, so callers can add to it at once without a null check.
        /// Adding the same object twice keeps only one copy.
        /// </summary>
        public SGRP()
        {
            this.COAs = new HashSet<COA>();
        }
    
        public string SGRP_AccountType { get; set; }
        public string SGRP_GroupName { get; set; }
        public string SGRP_SubgroupName { get; set; }
        public Nullable<short> SGRP_SubgroupReportOrderNbr { get; set; }
        public string SGRP_UserDef1 { get; set; }
        public string SGRP_UserDef2 { get; set; }
        public string SGRP_UserDef3 { get; set; }
        public string SGRP_UserDef4 { get; set; }
        public string SGRP_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public System.Guid SGRP_RecordID { get; set; }
        /// <summary>
        /// This may be null, so a subgroup can exist with no parent Guid, and the GRP property can
        /// then be null as well.
        /// </summary>
        public Nullable<System.Guid> SGRP_GRP_RecordID { get; set; }
    
        public virtual ICollection<COA> COAs { get; set; }
        public virtual GRP GRP { get; set; }
    }
}
