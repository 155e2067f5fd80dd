/*
 * Describes a call to the stored procedure uspInsertTicketTest for EntityFrameworkExtras.EF6. The
 * StoredProcedure attribute names the procedure, and each property's attribute binds it to the SQL
 * parameter named by ParameterName with the given SqlDbType. Callers fill in the properties and
 * pass the object to the library to execute it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using EntityFrameworkExtras.EF6;
    using System.Collections.Generic;
    using System.Data;
    
    [StoredProcedure("uspInsertTicketTest")]
    public partial class UspInsertTicket
    {

        /// <summary>
        /// Both list properties are marked SqlDbType.Udt and stay null unless they are assigned.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="TicketData")]
        public List<Jalredex.TicketingSystem.EntityModel.TicketDataTest> TicketData { get; set; }

        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="TicketDetailsData")]
        public List<Jalredex.TicketingSystem.EntityModel.TicketDetailsDataTest> TicketDetailsData { get; set; }

        /// <summary>
        /// The int and bit parameters are non-nullable, so an unassigned one is sent as 0 or false
        /// rather than as NULL.
        /// </summary>
        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketContactId")]
        public int TicketContactId { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketContactModeID")]
        public int TicketContactModeID { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="TicketTypeID")]
        public int TicketTypeID { get; set; }

        [StoredProcedureParameter(SqlDbType.NVarChar, ParameterName="CreatedBy")]
        public string CreatedBy { get; set; }

        [StoredProcedureParameter(SqlDbType.Bit, ParameterName="IsVerifiedContact")]
        public bool IsVerifiedContact { get; set; }

    }
}
