/*
 * Holds one employee row as plain get/set properties with no logic of its own: ID and logon names,
 * three hourly pay rates, name, address and contact details, an emergency contact, several
 * nullable dates, five user-defined text fields, nullable Guid columns and two nullable flags.
 * Intutive_Entities exposes these rows through its EMPs set.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class EMP
    {
        public string EMP_EmployeeID { get; set; }
        /// <summary>
        /// The three hourly rates are decimal, so an amount such as 12.35 is held exactly rather
        /// than as a binary fraction, and each reads 0 when never set.
        /// </summary>
        public decimal EMP_HourlyNormalRate { get; set; }
        public decimal EMP_HourlyOvertimeRate { get; set; }
        public decimal EMP_HourlyPremiumRate { get; set; }
        public string EMP_LastName { get; set; }
        public string EMP_FirstName { get; set; }
        public string EMP_MidName { get; set; }
        public string EMP_Address { get; set; }
        public string EMP_City { get; set; }
        public string EMP_State { get; set; }
        public string EMP_Zip { get; set; }
        public string EMP_Phone { get; set; }
        public string EMP_SocialSecurNbr { get; set; }
        public string EMP_SkillCode { get; set; }
        /// <summary>
        /// Nullable dates: null means no date is stored, so read Value only after checking
        /// HasValue.
        /// </summary>
        public Nullable<System.DateTime> EMP_BirthDate { get; set; }
        public string EMP_StatusCode { get; set; }
        public string EMP_Department { get; set; }
        public string EMP_EmergencyContactName { get; set; }
        public string EMP_EmergencyContactPhone { get; set; }
        public string EMP_EmergencyContactRelation { get; set; }
        public Nullable<System.DateTime> EMP_DateOfHire { get; set; }
        public string LogonName { get; set; }
        public string EMP_EmployeeID_Edit { get; set; }
        public string EMP_EMailAddress { get; set; }
        public string EMP_UserDef1 { get; set; }
        public string EMP_UserDef2 { get; set; }
        public string EMP_UserDef3 { get; set; }
        public string EMP_UserDef4 { get; set; }
        public string EMP_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public Nullable<System.DateTime> EMP_ArchiveDate { get; set; }
        public string EMP_ELogiaUserName { get; set; }
        public Nullable<System.Guid> EMP_RecordID { get; set; }
        public string EMP_UserType { get; set; }
        public Nullable<System.Guid> EMP_ESC_RecordID { get; set; }
        public string EMP_PerfectEMPID { get; set; }
        public Nullable<System.Guid> EMP_SITE_RecordID { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states; null is distinct from false and must be handled
        /// before the value is used as a flag.
        /// </summary>
        public Nullable<bool> EMP_SFM_SupervisorConsole { get; set; }
        public Nullable<bool> EMP_SFM_WorkCenterConsole { get; set; }
    }
}
