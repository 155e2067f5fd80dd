/*
 * Holds one location row: MWL_MWH_ID is a Guid of the same type as LLT_MasterWarehouse.MWH_ID,
 * alongside a name, default location code and flag, default GL account numbers, creator, dates,
 * user-defined fields and a timestamp.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class LLT_MasterLocation
    {
        public System.Guid MWL_ID { get; set; }
        public System.Guid MWL_MWH_ID { get; set; }
        public string MWL_LocationName { get; set; }
        public bool MWL_Dflt_NonNetFlag { get; set; }
        public string MWL_Dflt_LocationCode { get; set; }
        /// <summary>
        /// GL account numbers are strings, so leading zeros and separators survive as entered.
        /// </summary>
        public string MWL_Dflt_GL_InvLocAcctNbr { get; set; }
        public string MWL_Dflt_GL_SalesLocAcctNbr { get; set; }
        public string MWL_Dflt_GL_COGSLocAcctNbr { get; set; }
        public string MWL_EmployeeID { get; set; }
        /// <summary>
        /// Not nullable, so an unset created date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime MWL_MstrLocCreatedDate { get; set; }
        public Nullable<System.DateTime> MWL_ArchiveDate { get; set; }
        public string MWL_UserDef1 { get; set; }
        public string MWL_UserDef2 { get; set; }
        public string MWL_UserDef3 { get; set; }
        public string MWL_UserDef4 { get; set; }
        public string MWL_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public string MWL_DefaultLOC_LaborGLAcctNbr { get; set; }
        public string MWL_DefaultLOC_MaterialGLAcctNbr { get; set; }
        public string MWL_DefaultLOC_OutplantGLAcctNbr { get; set; }
        public string MWL_DefaultLOC_FixBurdGLAcctNbr { get; set; }
        public string MWL_DefaultLOC_VarBurdGLAcctNbr { get; set; }
        public string MWL_DefaultLOC_MatlBurdGLAcctNbr { get; set; }
    }
}
