/*
 * Stores ticketing and ERP entity graphs through EF6 DbSets and reads, changes and deletes them
 * again, then checks that common LINQ operators, SQL Server date and string functions and the
 * Split function translate and return the expected values. Each test first builds a fresh database
 * with StandIn.Fresh and writes to it. It then opens further contexts with the parameterless
 * constructor on that same database, so every read sees stored values rather than objects still
 * tracked by the writing context. The blocks must run in this order, since each depends on what
 * the one before it saved.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.SqlServer;
    using System.Linq;
    using Xunit;

    public class DbSetTests
    {
        [Fact]
        public void Ticketing_graph_is_saved_read_through_navigations_updated_and_deleted()
        {
            // StandIn.Fresh drops and recreates the database, so the later contexts see only what
            // this block saves.
            using (var db = StandIn.Fresh<Ralteto_DatabaseEntities>())
            {
                var now = new DateTime(2026, 12, 1, 9, 30, 0);
                var header = new TicketHeader
                {
                    ContactMode = new ContactMode { Name = "Phone", CreatedDate = now, UpdatedDate = now },
                    TicketType = new TicketType { Name = "Support" },
                    CustomerContact = new CustomerContact { ContactFirstName = "Ann", ContactLastName = "Lee", CompanyName = "Acme", UniqueContactID = Guid.NewGuid() },
                    CreatedDate = now, CreatedBy = "agent1", IsActive = true,
                };
                var topic = new TicketTopic { Name = "Repair", KeyName = "repair", TicketTypeID = 0 };
                var open = new TicketStatu { Name = "Open" };
                // The numbers are added in reverse so that the ascending order asserted later has
                // to come from the OrderBy and not from insertion order.
                foreach (var number in new[] { "T-2", "T-1" })
                {
                    // Header, topic and status are the same instances for both tickets, so each is
                    // inserted once and shared; only the priority is new for each ticket, which
                    // gives two priority rows.
                    var ticket = new Ticket { TicketNumber = number, TicketHeader = header, TicketTopic = topic, TicketStatu = open, TicketPriority = new TicketPriority { Name = "High" }, CreatedDate = now, CreatedBy = "agent1", IsActive = true };
                    ticket.TicketComments.Add(new TicketComment { Comment = "Called " + number, CreatedDate = now, CreatedBy = "agent1", IsActive = true });
                    db.Tickets.Add(ticket);
                }
                // One SaveChanges inserts the whole graph reachable from the two tickets,
                // including the header's contact mode, type and contact, and fills in
                // store-generated keys such as the header ID checked next.
                db.SaveChanges();
                Assert.True(header.TicketHeaderID > 0);
            }

            // A new context has nothing tracked, so every value below is read from the database,
            // with navigations loaded when they are accessed.
            using (var db = new Ralteto_DatabaseEntities())
            {
                // 'open' differs in case from the stored 'Open', so the two expected rows come
                // back only under a case-insensitive database comparison.
                var tickets = db.Tickets.Where(t => t.TicketStatu.Name == "open" && t.TicketHeader.CustomerContact.CompanyName == "Acme")
                    .OrderBy(t => t.TicketNumber).ToList();
                Assert.Equal(new[] { "T-1", "T-2" }, tickets.Select(t => t.TicketNumber));
                var first = tickets[0];
                Assert.Equal("Ann", first.TicketHeader.CustomerContact.ContactFirstName);
                Assert.Equal("Support", first.TicketHeader.TicketType.Name);
                Assert.Equal("Phone", first.TicketHeader.ContactMode.Name);
                // The created date and time must come back unchanged after being stored.
                Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), first.CreatedDate);
                Assert.Equal("Called T-1", first.TicketComments.Single().Comment);

                // The note change and the removal of T-1's comment go out together in one
                // SaveChanges.
                first.Notes = "Replaced the part";
                db.TicketComments.Remove(first.TicketComments.Single());
                db.SaveChanges();
            }

            using (var db = new Ralteto_DatabaseEntities())
            {
                // A third fresh context confirms that both changes reached the database: T-2's
                // comment is the only one left, and the header still owns both tickets.
                Assert.Equal("Replaced the part", db.Tickets.First(t => t.TicketNumber == "T-1").Notes);
                Assert.Equal(new[] { "Called T-2" }, db.TicketComments.Select(c => c.Comment).ToArray());
                Assert.Equal(2, db.TicketHeaders.Single().Tickets.Count);
            }
        }

        /// <summary>
        /// Follows the same write, change and verify pattern on the ERP model, whose keys are Guids
        /// set by the client.
        /// </summary>
        [Fact]
        public void Erp_graph_is_saved_read_through_navigations_updated_and_deleted()
        {
            using (var db = StandIn.Fresh<Intutive_Entities>())
            {
                var assets = new GRP { GRP_RecordID = Guid.NewGuid(), GRP_GroupName = "Assets", GRP_AccountType = "A" };
                var cash = new SGRP { SGRP_RecordID = Guid.NewGuid(), SGRP_SubgroupName = "Cash", GRP = assets };
                // The receivable account is never added to a set directly; it is inserted because
                // the bill-to and currency rows added below reference it.
                var receivable = new COA { COA_AcctNbr = "1200", COA_Description = "Receivables", GRP = assets, SGRP = cash, COA_AcctActiveFlag = true };
                db.COAs.Add(new COA { COA_AcctNbr = "1000", COA_Description = "Bank", GRP = assets, SGRP = cash, COA_AcctActiveFlag = true });
                db.CustomerBillToes.Add(new CustomerBillTo { CBA_RecordID = Guid.NewGuid(), CBA_CUS_RecordID = Guid.NewGuid(), CBA_Name = "Acme billing", COA = receivable });
                // COA and COA1 both point at the receivable account, so that account reaches this
                // single currency row through both CURRENCY_TYPE and CURRENCY_TYPE1.
                db.CURRENCY_TYPE.Add(new CURRENCY_TYPE { CurrencyType = "USD", CurrencyName = "Dollar", COA = receivable, COA1 = receivable, DecimalDigits = 2 });
                db.SaveChanges();
            }

            using (var db = new Intutive_Entities())
            {
                // Descending order on the account-number string puts 1200 before 1000, so
                // accounts[0] is the receivable account and accounts[1] the bank.
                var accounts = db.COAs.Where(c => c.GRP.GRP_GroupName == "Assets").OrderByDescending(c => c.COA_AcctNbr).ToList();
                Assert.Equal(new[] { "1200", "1000" }, accounts.Select(c => c.COA_AcctNbr));
                Assert.Equal("Cash", accounts[0].SGRP.SGRP_SubgroupName);
                Assert.Equal("Acme billing", accounts[0].CustomerBillToes.Single().CBA_Name);
                Assert.Equal("Dollar", accounts[0].CURRENCY_TYPE1.Single().CurrencyName);
                // Walks from the account to its group, then to that group's single subgroup and
                // back down to its accounts, which counts both 1000 and 1200.
                Assert.Equal(2, accounts[0].GRP.SGRPs.Single().COAs.Count);

                accounts[1].COA_Description = "Main bank";
                // The bill-to and currency rows that reference the receivable account are removed
                // in the same SaveChanges as the account itself, leaving the renamed bank account
                // as the only account.
                db.CustomerBillToes.Remove(accounts[0].CustomerBillToes.Single());
                db.CURRENCY_TYPE.Remove(accounts[0].CURRENCY_TYPE.Single());
                db.COAs.Remove(accounts[0]);
                db.SaveChanges();
            }

            using (var db = new Intutive_Entities())
            {
                Assert.Equal("Main bank", db.COAs.Single().COA_Description);
                Assert.Empty(db.CustomerBillToes);
            }
        }

        [Fact]
        public void Common_linq_queries_page_include_match_guid_lists_and_use_string_and_date_functions()
        {
            var created = new DateTime(2026, 3, 30, 22, 15, 0);
            using (var db = StandIn.Fresh<Ralteto_DatabaseEntities>())
            {
                var header = new TicketHeader { CreatedDate = created, CreatedBy = "agent1", IsActive = true };
                foreach (var number in new[] { "T-3", "T-1", "T-2" })
                    db.Tickets.Add(new Ticket { TicketNumber = number, TicketHeader = header, Notes = number == "T-1" ? "Short  " : "Longer note", CreatedDate = created, CreatedBy = "agent1", IsActive = true });
                db.SaveChanges();
            }

            using (var db = new Ralteto_DatabaseEntities())
            {
                // Paging needs an OrderBy first; with the order T-1, T-2, T-3, skipping one and
                // taking one yields T-2.
                Assert.Equal(new[] { "T-2" }, db.Tickets.OrderBy(t => t.TicketNumber).Skip(1).Take(1).Select(t => t.TicketNumber).ToArray());
                Assert.Equal(new[] { "T-2", "T-3" }, db.Tickets.OrderBy(t => t.TicketNumber).Skip(1).Select(t => t.TicketNumber).ToArray());
                Assert.Equal(3, db.TicketHeaders.Include(h => h.Tickets).Single().Tickets.Count);
                // Length becomes SQL's LEN, which ignores trailing spaces, so 'Short  ' counts as
                // 5 and 'Longer note' as 11, giving one match.
                Assert.Equal(1, db.Tickets.Count(t => t.Notes.Length == 5));
                // All three tickets share the created time; the 30th day of the third month of a
                // non-leap year is day 31 + 28 + 30 = 89, and it falls on a Monday, which DATEPART
                // weekday reports as 2 under SQL Server's default Sunday-first setting.
                Assert.Equal(3, db.Tickets.Count(t => t.CreatedDate.Year == 2026 && t.CreatedDate.Month == 3 && t.CreatedDate.Day == 30 && t.CreatedDate.Hour == 22
                    && SqlFunctions.DatePart("dayofyear", t.CreatedDate) == 89 && SqlFunctions.DatePart("weekday", t.CreatedDate) == 2));
                var midnight = new DateTime(2026, 3, 31, 0, 0, 0);
                // From a created time of 22:15, adding 2 hours gives 00:15, after midnight, and
                // adding 100 minutes gives 23:55, before it, so every ticket passes both tests.
                Assert.Equal(3, db.Tickets.Count(t => DbFunctions.AddHours(t.CreatedDate, 2) > midnight && DbFunctions.AddMinutes(t.CreatedDate, 100) < midnight));
                // DiffDays counts the day boundaries crossed, so 22:15 to the next midnight is 1;
                // adding one day and taking the difference in hours gives 24.
                var differences = db.Tickets.Select(t => new { Days = DbFunctions.DiffDays(t.CreatedDate, midnight), Hours = DbFunctions.DiffHours(t.CreatedDate, DbFunctions.AddDays(t.CreatedDate, 1)) }).First();
                Assert.Equal(1, differences.Days);
                Assert.Equal(24, differences.Hours);
            }

            using (var db = StandIn.Fresh<Intutive_Entities>())
            {
                var ids = new List<Guid> { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
                // IndexOf names the groups Group 0 to Group 2 in list order.
                foreach (var id in ids) db.GRPs.Add(new GRP { GRP_RecordID = id, GRP_GroupName = "Group " + ids.IndexOf(id) });
                db.SaveChanges();
                var wanted = new List<Guid> { ids[0], ids[2] };
                // Contains on the in-memory list becomes an IN over the two wanted keys, so the
                // middle group is left out.
                Assert.Equal(new[] { "Group 0", "Group 2" }, db.GRPs.Where(g => wanted.Contains(g.GRP_RecordID)).OrderBy(g => g.GRP_GroupName).Select(g => g.GRP_GroupName).ToArray());
            }
        }

        [Fact]
        public void Split_gives_one_row_per_comma_separated_item()
        {
            using (var db = StandIn.Fresh<Ralteto_DatabaseEntities>())
            {
                // The empty item between the two commas is dropped, and so is the space after each
                // comma.
                Assert.Equal(new[] { "ann", "bob", "cy" }, db.Split("ann, bob,,cy").ToList());
                Assert.Empty(db.Split(null).ToList());
            }
        }
    }
}
