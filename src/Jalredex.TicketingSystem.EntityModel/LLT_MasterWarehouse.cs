/*
 * Holds one warehouse row: address and contact fields, a warehouse code, a default-warehouse flag,
 * default GL account numbers for inventory, sales and COGS, six more MWH_DefaultMWL account
 * columns, creator, dates, user-defined fields and a nullable Guid.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class LLT_MasterWarehouse
    {
        public System.Guid MWH_ID { get; set; }
        public string MWH_WhsName { get; set; }
        public string MWH_Address { get; set; }
        public string MWH_Addr2 { get; set; }
        public string MWH_Addr3 { get; set; }
        public string MWH_City { get; set; }
        public string MWH_State { get; set; }
        public string MWH_PostalCode { get; set; }
        public string MWH_Country { get; set; }
        public string MWH_Phone { get; set; }
        public string MWH_PhoneExt { get; set; }
        public string MWH_Fax { get; set; }
        public string MWH_EMail { get; set; }
        public string MWH_ContactName { get; set; }
        /// <summary>
        /// MWH_DefaultWhs is a plain bool; nothing in this class keeps it true on only one row.
        /// </summary>
        public bool MWH_DefaultWhs { get; set; }
        public string MWH_WhsCode { get; set; }
        public string MWH_Dflt_GL_InvLocAcctNbr { get; set; }
        public string MWH_Dflt_GL_SalesLocAcctNbr { get; set; }
        public string MWH_Dflt_GL_COGSLocAcctNbr { get; set; }
        public string MWH_EmployeeID { get; set; }
        /// <summary>
        /// Not nullable, so an unset created date reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime MWH_MstrCreatedDate { get; set; }
        public Nullable<System.DateTime> MWH_ArchiveDate { get; set; }
        public string MWH_UserDef1 { get; set; }
        public string MWH_UserDef2 { get; set; }
        public string MWH_UserDef3 { get; set; }
        public string MWH_UserDef4 { get; set; }
        public string MWH_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        /// <summary>
        /// Nullable Guid: null when the row holds no value here.
        /// </summary>
        public Nullable<System.Guid> MWH_PRJG_RecordID { get; set; }
        /// <summary>
        /// These six columns line up one to one with the MWL_DefaultLOC columns on
        /// LLT_MasterLocation.
        /// </summary>
        public string MWH_DefaultMWL_LaborGLAcctNbr { get; set; }
        public string MWH_DefaultMWL_MaterialGLAcctNbr { get; set; }
        public string MWH_DefaultMWL_OutplantGLAcctNbr { get; set; }
        public string MWH_DefaultMWL_FixBurdGLAcctNbr { get; set; }
        public string MWH_DefaultMWL_VarBurdGLAcctNbr { get; set; }
        public string MWH_DefaultMWL_MatlBurdGLAcctNbr { get; set; }
    }
}
