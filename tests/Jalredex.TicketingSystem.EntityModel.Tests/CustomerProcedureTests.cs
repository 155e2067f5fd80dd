/*
 * Runs the customer, ticket-dashboard and column-preference procedures of Ralteto_DatabaseEntities
 * through its generated methods and checks the rows they return or leave behind. Each test seeds
 * data through a procedure or through DbSets and SaveChanges, then reads it back through other
 * procedures or AsNoTracking queries.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EntityFrameworkExtras.EF6;
    using Xunit;

    public class CustomerProcedureTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so each test has
        /// its own context; the Single() checks over whole tables need them to start empty.
        /// </summary>
        private readonly Ralteto_DatabaseEntities db = StandIn.Fresh<Ralteto_DatabaseEntities>();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Calls the 32-argument uspAddNewCustomer: corpName also forms the email domain, the
        /// contact's first name and phone are the 17th and 20th arguments, and the ninth is always
        /// 555-0000.
        /// </summary>
        private void AddCustomer(string corpName, string firstName, string phone)
        {
            db.uspAddNewCustomer(corpName, "1 Main St", "Springfield", "IL", "US", "US", "62701", "info@" + corpName + ".example", "555-0000", null, null, "Net 30", "Retail",
                null, null, null, firstName, "Lee", firstName + "@" + corpName + ".example", phone, null, true, null, null, true, null, corpName, null, null, null, null, null);
        }

        [Fact]
        public void New_customer_contact_is_found_by_the_filters_and_by_caller_id()
        {
            AddCustomer("Acme", "Ann", "(555) 010-0100");
            // Same argument layout, but the 20th is null and the ninth is 555-0200, which the
            // check below finds as Bob's PhoneNumber.
            db.usp_AddNewCustomer("Globex", null, "Shelbyville", null, null, "US", null, null, "555-0200", null, null, null, null,
                null, null, null, "Bob", "Ray", null, null, null, false, null, null, false, null, null, null, null, null, null, null);

            // acm finds Acme, so the company filter ignores case and needs only part of the name;
            // an empty string in the last filter acts like null.
            var found = db.uspGetCustomerContactDetails(null, "acm", "Ann", null, null, null, "").Single();
            Assert.Equal(new[] { "Acme", "Ann", "Lee", "(555) 010-0100", "Ann@Acme.example" }, new[] { found.CompanyName, found.ContactFirstName, found.ContactLastName, found.PhoneNumber, found.Email });
            // Contact 1 gets CUS000001.
            Assert.Equal("CUS" + found.CustomerContactID.ToString("000000"), found.CustomerID);
            // 555-010-0100 finds the stored (555) 010-0100, so punctuation and spaces do not stop
            // a caller-id match.
            Assert.Equal(found.CustomerContactID, db.uspGetContacts("555-010-0100").Single().CustomerContactID);

            var globex = db.uspGetCustomerContactDetails(null, "Globex", null, null, null, null, null).Single();
            Assert.Equal(new[] { "Bob", "555-0200" }, new[] { globex.ContactFirstName, globex.PhoneNumber });
            Assert.Equal("Shelbyville", db.CustomerContacts.Single(c => c.CustomerContactID == globex.CustomerContactID).City);
        }

        [Fact]
        public void Contact_is_updated()
        {
            AddCustomer("Acme", "Ann", "555-0100");
            var contact = db.uspGetCustomerContactDetails(null, "Acme", null, null, null, null, null).Single();

            // Some arguments are null; the check below shows ContactFirstName still Ann and
            // CustomerID unchanged.
            db.uspUpdateCustomerContactDetails(contact.CustomerContactID, "agent1", null, "Acme Corp", null, "Smith", "555-0199", null, "EXT-7");

            var updated = db.uspGetCustomerContactDetails(null, null, null, "Smith", null, null, "EXT-7").Single();
            Assert.Equal(new[] { contact.CustomerID, "Acme Corp", "Ann", "555-0199" }, new[] { updated.CustomerID, updated.CompanyName, updated.ContactFirstName, updated.PhoneNumber });
            // AsNoTracking reads UpdatedBy from the database rather than from an instance the
            // context already tracks.
            Assert.Equal("agent1", db.CustomerContacts.AsNoTracking().Single().UpdatedBy);
        }

        [Fact]
        public void Contacts_are_synced_from_rows_inserted_then_updated()
        {
            var ann = new CustomerContactTest { UniqueContactID = Guid.NewGuid(), CustomerID = "C1", CompanyName = "Acme", FirstName = "Ann", LastName = "Lee", Phone = "555-0100", City = "Springfield", Phone2 = "555-0101", PhoneExt = "12" };
            var bob = new CustomerContactTest { UniqueContactID = Guid.NewGuid(), CustomerID = "C2", CompanyName = "Globex", FirstName = "Bob", LastName = "Ray" };
            // Sends both rows as a table-valued parameter; the second send carries only Ann, whose
            // same object still holds City, Phone2 and PhoneExt from the first.
            db.Database.ExecuteStoredProcedure(new uspInsertORUpdateCustomerContactDetails { CustomerContactToSync = new List<CustomerContactTest> { ann, bob } });

            ann.LastName = "Smith";
            ann.Email = "ann@acme.example";
            db.Database.ExecuteStoredProcedure(new uspInsertORUpdateCustomerContactDetails { CustomerContactToSync = new List<CustomerContactTest> { ann } });
            db.uspInsertORUpdateCustomerContactDetails();
            db.uspInsertORUpdateCustomerContactDetails1();
            db.uspSyncCustomerContactDetails();
            db.uspGetIntuitiveCustomerContactDetails();

            var contacts = db.CustomerContacts.AsNoTracking().OrderBy(c => c.CustomerID).ToList();
            // Still two contacts, matched by UniqueContactID, so the second send updated Ann
            // instead of adding a row.
            Assert.Equal(new Guid?[] { ann.UniqueContactID, bob.UniqueContactID }, contacts.Select(c => c.UniqueContactID));
            // Ann's new and earlier fields are all kept and her UpdatedBy is sync; Bob, only
            // inserted, has none.
            Assert.Equal(new[] { "Smith", "ann@acme.example", "Springfield", "555-0101", "12", "sync" },
                new[] { contacts[0].ContactLastName, contacts[0].Email, contacts[0].City, contacts[0].Phone2, contacts[0].PhoneExt, contacts[0].UpdatedBy });
            Assert.Null(contacts[1].UpdatedBy);
            Assert.Equal(DateTime.Today, db.CustomerContactSyncLogs.Single().LastRunDate.Date);
        }

        [Fact]
        public void Dashboards_count_the_open_and_overdue_tickets_of_the_listed_users()
        {
            var now = DateTime.Now;
            var open = new TicketStatu { Name = "Open" };
            var closed = new TicketStatu { Name = "Closed" };
            var header = new TicketHeader { TicketType = new TicketType { Name = "Support" }, ContactMode = new ContactMode { Name = "Phone", CreatedDate = now, UpdatedDate = now }, CreatedDate = now, CreatedBy = "ann" };
            var sales = new TicketType { Name = "Sales" };
            var topic = new TicketTopic { Name = "General" };
            var priority = new TicketPriority { Name = "Low" };
            // TicketNumber counts tickets added so far, giving T0 to T5; a null type reuses the
            // shared Support header, while Sales gets its own header with the same contact mode.
            Action<string, TicketStatu, DateTime?, DateTime, TicketType> add = (user, status, due, created, type) => db.Tickets.Add(new Ticket
            {
                TicketNumber = "T" + db.Tickets.Local.Count, CreatedBy = user, TicketStatu = status, DueDate = due, CreatedDate = created, IsActive = true,
                TicketTopic = topic, TicketPriority = priority,
                TicketHeader = type == null ? header : new TicketHeader { TicketType = type, ContactMode = header.ContactMode, CreatedDate = created, CreatedBy = user },
            });
            add("ann", open, now.AddDays(-1), now.AddDays(-2), null);
            add("ann", open, now.AddDays(2), now.AddDays(-3), sales);
            add("ann", closed, now.AddDays(-5), now.AddDays(-4), null);
            add("ann", open, null, now.AddDays(-40), null);
            add("bob", open, now.AddDays(1), now.AddDays(-1), null);
            add("cy", open, null, now, null);
            db.SaveChanges();

            // Over open tickets, Ann has three, and only the one due yesterday is past due, so
            // 1/3; Bob has 0/1; Dan, with no tickets, still gets 0/0. The space before dan does
            // not stop a match, and ann comes out before bob although listed after.
            Assert.Equal(new[] { "ann:1/3", "bob:0/1", "dan:0/0" }, db.GetOpenTicketStatus("bob,ann, dan").Select(r => r.Name + ":" + r.Overdue + "/" + r.Totalcount));
            // Unlike the status list, a user with no open tickets gets no row here.
            Assert.Equal(new[] { "ann:3", "bob:1" }, db.GetOpenTicketsByUser("ann,bob,dan").Select(r => r.CreatedBy + ":" + r.OpenCount));
            // Only open tickets created within 30 days count: Support from two days ago and Sales
            // from three, not the one from 40 days ago; open matches the status Open despite case.
            Assert.Equal(new[] { "Sales:1", "Support:1" }, db.GetTicketTypeTrends("ann", 30, "open", now).Select(r => r.name + ":" + r.count));
            Assert.Equal(new[] { "Support:1" }, db.GetTicketTypeTrends("ann", 30, "Closed", now).Select(r => r.name + ":" + r.count));
        }

        [Fact]
        public void User_grid_columns_before_and_after_an_update()
        {
            // Each string is name:IsDefault:IsActive; Legacy is default but inactive.
            foreach (var column in new[] { "TicketNumber:True:True", "Status:True:True", "Owner:False:True", "Legacy:True:False" })
            {
                var parts = column.Split(':');
                db.UserDefaultColumns.Add(new UserDefaultColumn { ColumnName = parts[0], ColumnDesc = parts[0] + " column", IsDefault = bool.Parse(parts[1]), IsActive = bool.Parse(parts[2]), CreatedDate = DateTime.Now });
            }
            db.SaveChanges();

            // Before ann chooses, the active columns come back with IsDefault as their flag, and
            // inactive Legacy is absent.
            Assert.Equal(new[] { "TicketNumber:True", "Status:True", "Owner:False" }, db.uspGetUserEnabledColumns("ann").Select(c => c.ColumnName + ":" + c.IsActive));

            // Each update replaces ann's choice, so Owner,TicketNumber and then Status leave only
            // Status on.
            db.uspUpdateUserEnabledColumns("ann", "Owner,TicketNumber");
            Assert.Equal(new[] { "TicketNumber:True", "Status:False", "Owner:True" }, db.uspGetUserEnabledColumns("ann").Select(c => c.ColumnName + ":" + c.IsActive));
            db.uspUpdateUserEnabledColumns("ann", "Status");
            Assert.Equal(new[] { "TicketNumber:False", "Status:True", "Owner:False" }, db.uspGetUserEnabledColumns("ann").Select(c => c.ColumnName + ":" + c.IsActive));
            Assert.Equal(new[] { true, true, false }, db.uspGetUserEnabledColumns("bob").Select(c => c.IsActive));
            // After two updates for ann and reads for both users the table holds three rows.
            Assert.Equal(3, db.UserEnabledColumns.Count());
        }

        [Fact]
        public void Filters_and_caller_ids_that_match_nothing_find_nothing()
        {
            AddCustomer("Acme", "Ann", "+1 555 010 0100");

            // A filter that matches nothing empties the result even when another one matches; with
            // every filter null, the single contact comes back.
            Assert.Empty(db.uspGetCustomerContactDetails(null, "Acme", "Bob", null, null, null, null));
            Assert.Single(db.uspGetCustomerContactDetails(null, null, null, null, null, null, null));
            // 555.010.0100 matches the stored +1 555 010 0100 despite the country prefix, while an
            // empty or null number finds nothing.
            Assert.Single(db.uspGetContacts("555.010.0100"));
            Assert.Empty(db.uspGetContacts("555-010-0199"));
            Assert.Empty(db.uspGetContacts(""));
            Assert.Empty(db.uspGetContacts(null));
            // These three only have to run; their results go unchecked.
            db.uspGetCustomerDetails(null, "Acme", "Springfield", null, "US");
            db.uspGetCustomerDetails_From_Intuitive("CUS", null, null, "IL", null);
            db.uspGetCustomerDetails_oLD(1);
        }
    }
}
