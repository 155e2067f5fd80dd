/*
 * Describes a call to [TTS].[uspInsertMultipleActivityLog] through EntityFrameworkExtras.EF6,
 * sending a list of activity rows along with one reference id and one author name, each passed
 * once per call.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using EntityFrameworkExtras.EF6;
    using System.Collections.Generic;
    using System.Data;
    
    [StoredProcedure("[TTS].[uspInsertMultipleActivityLog]")]
    public partial class uspInsertMultipleActivityLog
    {

        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="ActivitiesData")]
        public List<Jalredex.TicketingSystem.EntityModel.ActivityDataTest> ActivitiesData { get; set; }

        [StoredProcedureParameter(SqlDbType.Int, ParameterName="ActivityReferenceID")]
        public int ActivityReferenceID { get; set; }

        [StoredProcedureParameter(SqlDbType.VarChar, ParameterName="ActivityBy")]
        public string ActivityBy { get; set; }

    }
}
