/*
 * Stores a commission setup for one entity: an employee flag, calculation code, percent, optional
 * employee id, active flag and five user fields.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class CommissionEntity
    {
        public System.Guid COE_RecordID { get; set; }
        public System.Guid COE_Entity_RecordID { get; set; }
        public bool COE_EmployeeEntityFlag { get; set; }
        public string COE_CalcCode { get; set; }
        /// <summary>
        /// This is a double, unlike the decimal percent in CommissionDefinitionDetail.
        /// </summary>
        public double COE_CommPercent { get; set; }
        public Nullable<System.Guid> COE_EMP_RecordID { get; set; }
        public bool COE_ActiveFlag { get; set; }
        public string COE_UserDef1 { get; set; }
        public string COE_UserDef2 { get; set; }
        public string COE_UserDef3 { get; set; }
        public string COE_UserDef4 { get; set; }
        public string COE_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
    }
}
