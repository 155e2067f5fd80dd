/*
 * Represents one chart-of-accounts entry with its description, type, grouping, department and
 * cash-flow data and five free-form user fields, plus links to currency types, bill-to customers
 * and three single related records.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class COA
    {
        /// <summary>
        /// Starts all three collections empty rather than null, so callers can add to them or loop
        /// over them on a new entity without null checks.
        /// </summary>
        public COA()
        {
            this.CURRENCY_TYPE = new HashSet<CURRENCY_TYPE>();
            this.CURRENCY_TYPE1 = new HashSet<CURRENCY_TYPE>();
            this.CustomerBillToes = new HashSet<CustomerBillTo>();
        }
    
        public string COA_AcctNbr { get; set; }
        public string COA_Description { get; set; }
        public string COA_Type { get; set; }
        public string COA_Group { get; set; }
        public string COA_Subgroup { get; set; }
        public Nullable<System.DateTime> COA_ChangeDate { get; set; }
        public string COA_EmployeeID { get; set; }
        public bool COA_AcctActiveFlag { get; set; }
        public string COA_DepartmentCode { get; set; }
        public string COA_UserDef1 { get; set; }
        public string COA_UserDef2 { get; set; }
        public string COA_UserDef3 { get; set; }
        public string COA_UserDef4 { get; set; }
        public string COA_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public string COA_CashFlowGroup { get; set; }
        public string COA_AcctCat_TL { get; set; }
        /// <summary>
        /// Null means the cash-account flag was never set, which is distinct from false.
        /// </summary>
        public Nullable<bool> COA_CashAcctFlag { get; set; }
        public Nullable<System.Guid> COA_GRP_RecordID { get; set; }
        public Nullable<System.Guid> COA_SGRP_RecordID { get; set; }
        public Nullable<System.Guid> COA_GLA_ID { get; set; }
        public string COA_ConsolidationsAccount { get; set; }
    
        /// <summary>
        /// These are two separate collections of the same type, so they mark two distinct
        /// relationships to currency types; keep them apart when adding.
        /// </summary>
        public virtual ICollection<CURRENCY_TYPE> CURRENCY_TYPE { get; set; }
        public virtual ICollection<CURRENCY_TYPE> CURRENCY_TYPE1 { get; set; }
        public virtual ICollection<CustomerBillTo> CustomerBillToes { get; set; }
        public virtual GLAllocate GLAllocate { get; set; }
        public virtual GRP GRP { get; set; }
        public virtual SGRP SGRP { get; set; }
    }
}
