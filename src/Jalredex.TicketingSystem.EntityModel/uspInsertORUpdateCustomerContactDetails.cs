/*
 * Describes a call to uspInsertORUpdateCustomerContactDetails whose only parameter,
 * CustomerContactToSync, is a list of CustomerContactTest rows marked SqlDbType.Udt; the list
 * stays null unless it is assigned.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using EntityFrameworkExtras.EF6;
    using System.Collections.Generic;
    using System.Data;
    
    [StoredProcedure("uspInsertORUpdateCustomerContactDetails")]
    public partial class uspInsertORUpdateCustomerContactDetails
    {

        [StoredProcedureParameter(SqlDbType.Udt, ParameterName="CustomerContactToSync")]
        public List<Jalredex.TicketingSystem.EntityModel.CustomerContactTest> CustomerContactToSync { get; set; }

    }
}
