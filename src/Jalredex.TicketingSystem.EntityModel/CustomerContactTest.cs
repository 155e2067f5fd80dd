/*
 * Describes one row of the database table type CustomerContactTest for EntityFrameworkExtras.EF6,
 * so a list of these objects can be passed to a stored procedure as a table-valued parameter. Each
 * property carries its column position, from 1 to 14.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using EntityFrameworkExtras.EF6;

    [UserDefinedTableType("CustomerContactTest")]
    public partial class CustomerContactTest
    {
        /// <summary>
        /// The attribute numbers set the column positions, not the order in which properties are
        /// declared. They must match the column order of the database type, so a new property needs
        /// the next number, 15, and a matching column in that type.
        /// </summary>
        [UserDefinedTableTypeColumn(1)]
        public System.Guid UniqueContactID { get; set; }
        [UserDefinedTableTypeColumn(2)]
        public string CustomerID { get; set; }
        [UserDefinedTableTypeColumn(3)]
        public string CompanyName { get; set; }
        [UserDefinedTableTypeColumn(4)]
        public string FirstName { get; set; }
        [UserDefinedTableTypeColumn(5)]
        public string LastName { get; set; }
        [UserDefinedTableTypeColumn(6)]
        public string Phone { get; set; }
        [UserDefinedTableTypeColumn(7)]
        public string Email { get; set; }
        [UserDefinedTableTypeColumn(8)]
        public string City { get; set; }
        [UserDefinedTableTypeColumn(9)]
        public string State { get; set; }
        [UserDefinedTableTypeColumn(10)]
        public string PostalCode { get; set; }
        [UserDefinedTableTypeColumn(11)]
        public string Country { get; set; }
        [UserDefinedTableTypeColumn(12)]
        public string Phone2 { get; set; }
        [UserDefinedTableTypeColumn(13)]
        public string PhoneExt { get; set; }
        [UserDefinedTableTypeColumn(14)]
        public string PhoneExt2 { get; set; }
    }
}
