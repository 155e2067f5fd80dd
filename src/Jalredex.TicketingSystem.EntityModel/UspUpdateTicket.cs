/*
 * Describes one call to [TTS].[uspUpdateTicket] through EntityFrameworkExtras.EF6, with one
 * property for each SQL parameter, bound by its ParameterName and SqlDbType. Besides the ticket
 * fields, it carries ticket detail rows and activity rows with their reference id and author. It
 * also carries a following flag and the verified-contact flag, so one call sends both ticket
 * changes and activity data. The three activity parameters match those of
 * uspInsertMultipleActivityLog.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using EntityFrameworkExtras.EF6;
    using System;
    using System.Collections.Generic;
    using System.Data;
    
    [StoredProcedure("[TTS].[uspUpdateTicket]")]
    public partial class UspUpdateTicket
    {

        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="TicketDetailsData")]
        public List<Jalredex.TicketingSystem.EntityModel.TicketDetailsData> TicketDetailsData { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketContactId")]
        public int TicketContactId { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketContactModeID")]
        public int TicketContactModeID { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketTypeID")]
        public int TicketTypeID { get; set; }

        [StoredProcedureParameter(SqlDbType.NVarChar, ParameterName="CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Text parameters here mix NVarChar (CreatedBy) and VarChar; a VarChar parameter can only
        /// carry characters that its code page can hold.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="TicketNumber")]
        public string TicketNumber { get; set; }

        /// <summary>
        /// Status and priority ids are plain ints, so leaving either unset sends 0.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketStatusID")]
        public int TicketStatusID { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketPriorityID")]
        public int TicketPriorityID { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="Notes")]
        public string Notes { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="Resolution")]
        public string Resolution { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="EscalateTo")]
        public string EscalateTo { get; set; }

        /// <summary>
        /// Uses ActivityDataTest rows, the same element type that uspInsertMultipleActivityLog
        /// takes.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="ActivitiesData")]
        public List<Jalredex.TicketingSystem.EntityModel.ActivityDataTest> ActivitiesData { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="ActivityReferenceID")]
        public int ActivityReferenceID { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="ActivityBy")]
        public string ActivityBy { get; set; }

        [StoredProcedureParameter(SqlDbType.Bit, ParameterName="Following")]
        public bool Following { get; set; }

        /// <summary>
        /// DueDate and UpdatedDate cannot be null. An unset value is DateTime.MinValue, which lies
        /// before the earliest value SqlDbType.DateTime accepts, so both must be assigned before
        /// the call.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.DateTime, ParameterName="DueDate")]
        public System.DateTime DueDate { get; set; }

        [StoredProcedureParameter(SqlDbType.DateTime, ParameterName="UpdatedDate")]
        public System.DateTime UpdatedDate { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="SurveyLink")]
        public string SurveyLink { get; set; }

        [StoredProcedureParameter(SqlDbType.Bit, ParameterName="IsVerifiedContact")]
        public bool IsVerifiedContact { get; set; }

    }
}
