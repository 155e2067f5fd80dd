/*
 * Heads a commission definition for one employee and names its source through a set of nullable
 * record ids, one for each kind of source record, along with a type code and five user fields.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CommissionDefinitionHeader
    {
        public System.Guid CDH_RecordID { get; set; }
        public string CDH_CommTypeCode { get; set; }
        /// <summary>
        /// Each of these ids is nullable, so a header can leave any of them unset; nothing in this
        /// class requires exactly one of them to be filled.
        /// </summary>
        public Nullable<System.Guid> CDH_CUS_RecordID { get; set; }
        public Nullable<System.Guid> CDH_CSS_RecordID { get; set; }
        public Nullable<System.Guid> CDH_CSA_RecordID { get; set; }
        public Nullable<System.Guid> CDH_SOM_RecordID { get; set; }
        public Nullable<System.Guid> CDH_SOI_RecordID { get; set; }
        public Nullable<System.Guid> CDH_SOD_RecordID { get; set; }
        public Nullable<System.Guid> CDH_BKS_RecordID { get; set; }
        public Nullable<System.Guid> CDH_IVL_RecordID { get; set; }
        public System.Guid CDH_EMP_RecordID { get; set; }
        public string CDH_UserDef1 { get; set; }
        public string CDH_UserDef2 { get; set; }
        public string CDH_UserDef3 { get; set; }
        public string CDH_UserDef4 { get; set; }
        public string CDH_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public Nullable<System.Guid> CDH_QH_RecordID { get; set; }
        public Nullable<System.Guid> CDH_QL_RecordID { get; set; }
        public Nullable<System.Guid> CDH_QD_RecordID { get; set; }
    }
}
