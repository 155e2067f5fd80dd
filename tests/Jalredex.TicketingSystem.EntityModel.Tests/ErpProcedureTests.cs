/*
 * Exercises the ERP stored-procedure imports against a freshly recreated ERP database for each
 * test. The AddCustomer helper creates customers through TTS_uspAddNewCustomer, supporting rows
 * are added through the context, and the procedures' result rows are compared field by field.
 * xUnit builds a new class instance for each test, so the field initializer recreates the database
 * every time and Dispose releases the context afterwards. One test also passes ERP contact rows
 * into the ticketing database's sync procedure.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EntityFrameworkExtras.EF6;
    using Xunit;

    public class ErpProcedureTests : IDisposable
    {
        private readonly Intutive_Entities erp = StandIn.Fresh<Intutive_Entities>();

        public void Dispose()
        {
            erp.Dispose();
        }

        /// <summary>
        /// Creates a customer with a fixed corporate address, phone and 'Net 30' terms, plus a
        /// primary contact whose first name and email vary; Single expects exactly one result row,
        /// which carries the new customer and contact IDs.
        /// </summary>
        private TTS_uspAddNewCustomer_Result AddCustomer(string corpName, string firstName)
        {
            return erp.TTS_uspAddNewCustomer(corpName, "1 Main St", "Springfield", "IL", "US", "US", "62701", "info@" + corpName + ".example", "555-0100", "12", null, "Net 30", "Retail",
                firstName, "Lee", firstName + "@" + corpName + ".example", "555-0101").Single();
        }

        [Fact]
        public void New_customer_is_read_back_with_its_contact()
        {
            // The term is saved before the call so the 'Net 30' description passed by AddCustomer
            // can be linked to this term's ID, as the assertion below checks.
            var net30 = erp.PaymentTerms.Add(new PaymentTerm { PMT_RecordID = Guid.NewGuid(), PMT_Description = "Net 30" });
            erp.SaveChanges();

            var added = AddCustomer("Acme", "Ann");

            // Customer IDs are numbered in creation order with six zero-padded digits: the first
            // is CUS000001 and, further down, the second is CUS000002.
            Assert.Equal("CUS000001", added.customerid);
            var customer = erp.CUS.Single(c => c.CUS_CustomerID == added.customerid);
            Assert.Equal(new object[] { "Acme", "Springfield", "US", added.contactid, net30.PMT_RecordID, true },
                new object[] { customer.CUS_CorpName, customer.CUS_CorpCity, customer.CUS_CorpCountry, customer.CUS_PrimaryContact, customer.CUS_PMT_RecordID, customer.CUS_ActiveFlag });
            var contact = erp.TTS_uspGetIntuitiveCustomerContact_Init().Single();
            Assert.Equal(new object[] { added.contactid, "CUS000001", "Acme", "Ann", "Lee", "555-0101", "Ann@Acme.example", "Springfield", "IL" },
                new object[] { contact.UniqueContactID, contact.CustomerID, contact.CompanyName, contact.FirstName, contact.LastName, contact.Phone, contact.Email, contact.City, contact.State });
            Assert.Equal("CUS000002", AddCustomer("Globex", "Bob").customerid);
        }

        [Fact]
        public void Contacts_all_changed_since_a_date_and_in_the_last_days()
        {
            var old = AddCustomer("Acme", "Ann").contactid;
            var recent = AddCustomer("Globex", "Bob").contactid;
            // Back-dates the first contact's last update by 40 days so the date filters below can
            // tell it apart from the second contact.
            erp.Contacts.Single(c => c.conRecordID == old).conDateLastUpdated = DateTime.Now.AddDays(-40);
            erp.SaveChanges();

            Assert.Equal(new[] { old, recent }, erp.TTS_uspGetIntuitiveCustomerContact_Init().Select(c => c.UniqueContactID));
            // Cutoffs of 10 and 50 days ago fall on either side of the 40-day-old contact, so only
            // the 50-day query returns both; a cutoff of tomorrow returns none, while the Init
            // procedure ignores dates.
            Assert.Equal(new[] { recent }, erp.TTS_uspGetIntuitiveCustomerContactDetails(DateTime.Now.AddDays(-10)).Select(c => c.UniqueContactID));
            Assert.Equal(new[] { old, recent }, erp.TTS_uspGetIntuitiveCustomerContactDetails(DateTime.Now.AddDays(-50)).Select(c => c.UniqueContactID));
            Assert.Equal(new[] { recent }, erp.TTS_uspGetIntuitiveCustomerContactDetailsByDay(10).Select(c => c.UniqueContactID));
            Assert.Empty(erp.TTS_uspGetIntuitiveCustomerContactDetails(DateTime.Now.AddDays(1)));
        }

        [Fact]
        public void Erp_contacts_carry_over_into_the_ticketing_sync()
        {
            var ann = AddCustomer("Acme", "Ann");
            using (var ticketing = StandIn.Fresh<Ralteto_DatabaseEntities>())
            {
                // ExecuteStoredProcedure from EntityFrameworkExtras sends the ERP contact rows to
                // the ticketing database as a table-valued parameter.
                ticketing.Database.ExecuteStoredProcedure(new uspInsertORUpdateCustomerContactDetails
                {
                    CustomerContactToSync = erp.TTS_uspGetIntuitiveCustomerContact_Init().ToList<CustomerContactTest>(),
                });

                var synced = ticketing.CustomerContacts.Single();
                Assert.Equal(new object[] { ann.contactid, ann.customerid, "Acme", "Ann", "555-0101" },
                    new object[] { synced.UniqueContactID, synced.CustomerID, synced.CompanyName, synced.ContactFirstName, synced.PhoneNumber });
            }
        }

        [Fact]
        public void Sales_order_comes_with_customer_addresses_shipment_and_tracking()
        {
            var customer = AddCustomer("Acme", "Ann");
            // Single succeeds because this test has created exactly one customer.
            var cus = erp.CUS.Single();
            var billTo = erp.CustomerBillToes.Add(new CustomerBillTo { CBA_RecordID = Guid.NewGuid(), CBA_CUS_RecordID = cus.CUS_RecordID, CBA_Name = "Acme Accounts", CBA_City = "Springfield", CBA_State = "IL" });
            var shipTo = erp.CustomerShipToes.Add(new CustomerShipTo { CSA_RecordID = Guid.NewGuid(), CSA_CUS_RecordID = cus.CUS_RecordID, CSA_ShipToID = 7, CSA_Name = "Acme Dock", CSA_Address = "2 Pier Rd" });
            var order = erp.SalesOrders.Add(new SalesOrder { SOM_RecordID = Guid.NewGuid(), SOM_SalesOrderID = "SO-1", SOM_CUS_RecordID = cus.CUS_RecordID, SOM_BillToID = billTo.CBA_RecordID, SOM_DefaultCSA_RecordID = shipTo.CSA_RecordID, SOM_SalesOrderDate = DateTime.Today });
            erp.Shipments.Add(new Shipment { SH_RecordID = Guid.NewGuid(), SH_SOM_RecordID = order.SOM_RecordID, SH_ShipDate = new DateTime(2026, 12, 2) });
            // Two tracking rows share the order; the result is expected to carry the one with the
            // later create date, 1Z-NEW.
            erp.ShipmentTrackings.Add(new ShipmentTracking { ST_RecordID = Guid.NewGuid(), ST_SalesOrderID = "SO-1", ST_TrackingNumber = "1Z-OLD", ST_CreateDate = new DateTime(2026, 12, 2) });
            erp.ShipmentTrackings.Add(new ShipmentTracking { ST_RecordID = Guid.NewGuid(), ST_SalesOrderID = "SO-1", ST_TrackingNumber = "1Z-NEW", ST_CreateDate = new DateTime(2026, 12, 3) });
            erp.SaveChanges();

            var row = erp.TTS_uspGetSalesOrder("SO-1").Single();

            Assert.Equal(new object[] { customer.customerid, "Acme", customer.contactid, "555-0100", "12", order.SOM_RecordID, 7, "1Z-NEW", new DateTime(2026, 12, 2) },
                new object[] { row.CUS_CustomerID, row.CUS_CorpName, row.CUS_PrimaryContact, row.CUS_CorpPhone, row.CUS_CorpPhoneExt, row.SOM_RecordID, row.CSA_ShipToID, row.ST_TrackingNumber, row.SH_ShipDate });
            // The bill-to and ship-to addresses come back as comma-joined strings, and the contact
            // as first name and last name.
            Assert.Equal(new[] { "Acme Accounts, Springfield, IL", "Acme Dock, 2 Pier Rd", "Ann Lee", "Ann@Acme.example", "555-0101" },
                new[] { row.BillTo, row.ShipTo, row.Contact, row.Email, row.Phone });
            // An unknown order number yields no rows rather than an error.
            Assert.Empty(erp.TTS_uspGetSalesOrder("SO-404"));
        }

        [Fact]
        public void Order_is_found_by_serial_number_and_none_for_an_unknown_one()
        {
            // Before any data exists, the lookup returns nothing.
            Assert.Empty(erp.TTS_uspOrderInfobySerialNo("SN-1"));
            var order = erp.SalesOrders.Add(new SalesOrder { SOM_RecordID = Guid.NewGuid(), SOM_SalesOrderID = "SO-2", SOM_SalesOrderDate = DateTime.Today });
            var shipment = erp.Shipments.Add(new Shipment { SH_RecordID = Guid.NewGuid(), SH_SOM_RecordID = order.SOM_RecordID, SH_ShipDate = new DateTime(2026, 11, 30), SH_ShipToName = "Acme Dock" });
            erp.SaveChanges();
            // The serial row is written with raw SQL, with @p0 and @p1 bound in order to the
            // serial number and the shipment key.
            erp.Database.ExecuteSqlCommand("INSERT INTO SerialNumbers (SER_SerialNumber, SER_SH_RecordID) VALUES (@p0, @p1)", "SN-1", shipment.SH_RecordID);

            // The lower-case 'sn-1' finds 'SN-1', so this result depends on case-insensitive
            // comparison in the database.
            var row = erp.TTS_uspOrderInfobySerialNo("sn-1").Single();

            Assert.Equal(new object[] { "SN-1", "Acme Dock", new DateTime(2026, 11, 30), "SO-2" }, new object[] { row.SER_SerialNumber, row.SH_ShipToName, row.SH_ShipDate, row.SOM_SalesOrderID });
            Assert.Empty(erp.TTS_uspOrderInfobySerialNo("SN-2"));
        }
    }
}
