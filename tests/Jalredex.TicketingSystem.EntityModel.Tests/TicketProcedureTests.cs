/*
 * Runs the ticketing stored procedures, both through the context's function imports and through
 * EntityFrameworkExtras table-valued calls, against a fresh ticketing database that each test
 * instance builds. The constructor seeds one type with two topics, two statuses, two priorities, a
 * contact, a contact mode, an activity type and field types for each topic. It saves in stages so
 * generated IDs exist before later rows refer to them. Tests then create a ticket with
 * InsertTicket, change it through the update procedures and compare what the read procedures
 * return with what was written.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EntityFrameworkExtras.EF6;
    using Xunit;

    public class TicketProcedureTests : IDisposable
    {
        private readonly Ralteto_DatabaseEntities db = StandIn.Fresh<Ralteto_DatabaseEntities>();
        private readonly TicketType support;
        private readonly TicketTopic repair, billing;
        private readonly TicketStatu open, closed;
        private readonly TicketPriority high;
        private readonly CustomerContact contact;
        private readonly ContactMode phone;

        public TicketProcedureTests()
        {
            var now = DateTime.Now;
            support = db.TicketTypes.Add(new TicketType { Name = "Support" });
            // The type is saved first because the topics below set TicketTypeID directly rather
            // than through a navigation, so the generated ID must already exist.
            db.SaveChanges();
            repair = db.TicketTopics.Add(new TicketTopic { Name = "Repair", KeyName = "repair", TicketTypeID = support.TicketTypeID });
            billing = db.TicketTopics.Add(new TicketTopic { Name = "Billing", KeyName = "billing", TicketTypeID = support.TicketTypeID });
            open = db.TicketStatus.Add(new TicketStatu { Name = "Open" });
            closed = db.TicketStatus.Add(new TicketStatu { Name = "Closed" });
            high = db.TicketPriorities.Add(new TicketPriority { Name = "High" });
            db.TicketPriorities.Add(new TicketPriority { Name = "Low" });
            contact = db.CustomerContacts.Add(new CustomerContact { ContactFirstName = "Ann", ContactLastName = "Lee", CompanyName = "Acme", PhoneNumber = "555-0100" });
            phone = db.ContactModes.Add(new ContactMode { Name = "Phone", CreatedDate = now, UpdatedDate = now });
            db.ActivityTypes.Add(new ActivityType { Name = "Update", IsActive = true, CreatedDate = now });
            // Saving here gives the topics their IDs, which the field types below reference.
            db.SaveChanges();
            // Repair gets two fields, Model and SerialNumber, and billing gets one, Issue; rows
            // from uspGetTickets later carry values under these names.
            foreach (var field in new[] { "Model", "SerialNumber" })
                db.TicketFieldTypes.Add(new TicketFieldType { TicketTopicID = repair.TicketTopicID, FieldName = field, KeyName = field, ControlType = "text" });
            db.TicketFieldTypes.Add(new TicketFieldType { TicketTopicID = billing.TicketTopicID, FieldName = "Issue", KeyName = "Issue", ControlType = "text" });
            db.SaveChanges();
        }

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Maps a field key to its generated ID; Single requires each key name to be unique among
        /// the seeded field types.
        /// </summary>
        private int FieldType(string keyName)
        {
            return db.TicketFieldTypes.Single(f => f.KeyName == keyName).TicketFieldTypeID;
        }

        /// <summary>
        /// The new ticket is taken to be the one with the highest TicketID; AsNoTracking makes the
        /// read return current database values rather than an earlier tracked copy.
        /// </summary>
        private Ticket InsertTicket(bool following = false)
        {
            db.uspInsertTicket(contact.CustomerContactID, phone.ContactModeID, support.TicketTypeID, "agent1", following);
            return db.Tickets.AsNoTracking().OrderByDescending(t => t.TicketID).First();
        }

        [Fact]
        public void Ticket_created_by_function_import_shows_in_uspGetTickets_with_its_detail_values()
        {
            var ticket = InsertTicket(following: true);
            // Ticket numbers are TKT followed by the ID zero-padded to six digits, so ID 1 becomes
            // TKT000001.
            Assert.Equal("TKT" + ticket.TicketID.ToString("000000"), ticket.TicketNumber);
            // No topic is passed, yet the ticket is expected to get the repair topic.
            Assert.Equal(repair.TicketTopicID, ticket.TicketTopicID);

            // After both detail procedures have run, the test expects exactly one row for each
            // repair field, two in all, each still without a value.
            db.uspInsertTicketDetails(ticket.TicketID, ticket.TicketTopicID);
            db.uspInsertTicketDetailsTest(ticket.TicketID, ticket.TicketTopicID);
            var details = db.TicketDetails.Where(d => d.TicketID == ticket.TicketID).ToList();
            Assert.Equal(2, details.Count);
            Assert.All(details, d => Assert.Null(d.Value));
            // Setting Model through the tracked detail row shows that values saved by EF appear in
            // the procedure's output.
            details.Single(d => d.TicketFieldTypeID == FieldType("Model")).Value = "X-200";
            db.SaveChanges();

            var row = db.uspGetTickets().Single();
            Assert.Equal(ticket.TicketNumber, row.TicketNumber);
            // Owner and Followings are both agent1 because agent1 created the ticket with
            // following on, and Age is 0 for a ticket created today.
            Assert.Equal(new[] { "Acme", "Ann", "Support", "Repair", "Open", "High", "agent1", "agent1", "Phone", "X-200" },
                new[] { row.CompanyName, row.ContactFirstName, row.TicketType, row.TicketTopic, row.Status, row.Priority, row.Owner, row.Followings, row.CustomerContactMode, row.Model });
            Assert.Null(row.SerialNumber);
            Assert.Equal(0, row.Age);
        }

        [Fact]
        public void Tickets_created_with_table_valued_rows_show_in_uspGetTickets_with_their_details()
        {
            // Each TicketData row yields a ticket, and each TicketDetailsData row attaches its
            // value to the ticket with the same topic, so SN-1 lands on the repair ticket and
            // Refund on the billing one.
            db.Database.ExecuteStoredProcedure(new UspInsertTicket
            {
                TicketContactId = contact.CustomerContactID, TicketContactModeID = phone.ContactModeID, TicketTypeID = support.TicketTypeID, CreatedBy = "agent2", IsVerifiedContact = true,
                TicketData = new List<TicketDataTest>
                {
                    new TicketDataTest { TicketTopicID = repair.TicketTopicID, TicketStatusID = open.TicketStatusID, TicketPriorityID = high.TicketPriorityID, Notes = "No power", DueDate = DateTime.Today.AddDays(3), SurveyLink = "https://survey.example/1" },
                    new TicketDataTest { TicketTopicID = billing.TicketTopicID, TicketStatusID = open.TicketStatusID, TicketPriorityID = high.TicketPriorityID, Notes = "Double charge", DueDate = DateTime.Today },
                },
                TicketDetailsData = new List<TicketDetailsDataTest>
                {
                    new TicketDetailsDataTest { TicketTopicID = repair.TicketTopicID, FieldTypeID = FieldType("SerialNumber"), Value = "SN-1" },
                    new TicketDetailsDataTest { TicketTopicID = billing.TicketTopicID, FieldTypeID = FieldType("Issue"), Value = "Refund" },
                },
            });

            // Sorting by ticket number is expected to put the repair ticket, from the first
            // TicketData row, first.
            var rows = db.uspGetTickets().OrderBy(r => r.TicketNumber).ToList();
            Assert.Equal(new[] { "No power", "Double charge" }, rows.Select(r => r.Notes));
            Assert.Equal(new[] { "SN-1", null }, rows.Select(r => r.SerialNumber));
            Assert.Equal(new[] { null, "Refund" }, rows.Select(r => r.Issue));
            Assert.Equal(DateTime.Today.AddDays(3), rows[0].DueDate);

            // SurveyLink and IsVerifiedContact, passed once for the whole call, are read back for
            // the first ticket.
            var info = db.uspGetTicketDetailsTest(rows[0].TicketNumber).Single();
            Assert.Equal("https://survey.example/1", info.SurveyLink);
            Assert.True(info.isVerifiedContact);

            // The ticket count stays at two afterwards, so this call is expected to add no ticket.
            db.uspInsertTicketTest(contact.CustomerContactID, phone.ContactModeID, support.TicketTypeID, "agent3", false);
            Assert.Equal(2, db.TicketHeaders.Count());
            Assert.Equal(2, db.Tickets.Count());
        }

        [Fact]
        public void Updated_ticket_shows_the_change_the_activity_rows_and_the_escalation()
        {
            var ticket = InsertTicket();
            var due = DateTime.Today.AddDays(1);

            db.uspUpdateTicket(null, null, null, "agent1", ticket.TicketNumber, closed.TicketStatusID, null, "Fixed", null, "lead1", ticket.TicketID, "agent2", null, due, null, "https://survey.example/2", true);

            var info = db.uspGetTicketInfo(ticket.TicketNumber).Single();
            // The read procedure reflects the new status, notes and escalation target, reports
            // agent2 as the updater and sets an escalation date.
            Assert.Equal(new[] { "Closed", "Fixed", "lead1", "agent2" }, new[] { info.TicketStatus, info.Notes, info.EscalateTo, info.UpdatedBy });
            Assert.NotNull(info.EscalateDate);
            Assert.Equal("https://survey.example/2", db.uspGetTicketDetailsTest(ticket.TicketNumber).Single().SurveyLink);
            var activities = db.uspGetActivities(ticket.TicketNumber).ToList();
            // Activity rows are expected only for the four fields this call changed, in this
            // order, each one an Update by agent2; the status change is logged as the old and new
            // IDs converted to text.
            Assert.Equal(new[] { "TicketStatusID", "Notes", "EscalateTo", "DueDate" }, activities.Select(a => a.ActivityField));
            Assert.All(activities, a => Assert.Equal(new[] { "Update", "agent2" }, new[] { a.ActivityType, a.ActivityBy }));
            Assert.Equal(new[] { open.TicketStatusID.ToString(), closed.TicketStatusID.ToString() }, new[] { activities[0].OldValue, activities[0].NewValue });

            // The second update keeps lead1 as the escalation target, so EscalateDate must stay as
            // it was; the new resolution is logged last.
            db.uspUpdateTicketTest(null, null, null, "agent1", ticket.TicketNumber, null, high.TicketPriorityID, null, "Replaced", "lead1", ticket.TicketID, "agent3", null, null);
            var later = db.uspGetTicketDetailsTest(ticket.TicketNumber).Single();
            Assert.Equal("Replaced", later.Resolution);
            Assert.Equal(info.EscalateDate, later.EscalateDate);
            Assert.Equal("Resolution", db.uspGetActivities(ticket.TicketNumber).Last().ActivityField);
        }

        [Fact]
        public void Table_valued_update_writes_details_and_activity_rows()
        {
            var ticket = InsertTicket();
            db.uspInsertTicketDetails(ticket.TicketID, ticket.TicketTopicID);
            var modelField = FieldType("Model");
            var model = db.TicketDetails.Single(d => d.TicketFieldTypeID == modelField);

            // Status and priority are passed at the values the ticket already has, Open and High,
            // so only Notes and DueDate produce logged changes, followed by the Attachment row
            // from ActivitiesData, all attributed to agent4.
            db.Database.ExecuteStoredProcedure(new UspUpdateTicket
            {
                TicketNumber = ticket.TicketNumber, TicketContactId = contact.CustomerContactID, TicketContactModeID = phone.ContactModeID, TicketTypeID = support.TicketTypeID,
                TicketStatusID = open.TicketStatusID, TicketPriorityID = high.TicketPriorityID, Notes = "Checked", DueDate = DateTime.Today, UpdatedDate = DateTime.Now,
                ActivityReferenceID = ticket.TicketID, ActivityBy = "agent4", CreatedBy = "agent1",
                TicketDetailsData = new List<TicketDetailsData> { new TicketDetailsData { TicketDetailsId = model.TicketDetailsId, FieldTypeID = model.TicketFieldTypeID, Value = "X-300", UpdatedBy = "agent4" } },
                ActivitiesData = new List<ActivityDataTest> { new ActivityDataTest { ActivityTypeID = 1, ActivityField = "Attachment", NewValue = "photo.jpg" } },
            });
            db.Database.ExecuteStoredProcedure(new uspInsertMultipleActivityLog
            {
                ActivityReferenceID = ticket.TicketID, ActivityBy = "agent5",
                ActivitiesData = new List<ActivityDataTest> { new ActivityDataTest { ActivityTypeID = 1, ActivityField = "Call", NewValue = "Outbound" } },
            });
            // The expected list ends with agent6's Manual row, so the call by agent7 on the next
            // line is expected to add nothing.
            db.ispInsertActivityLog(ticket.TicketID, 1, "a", "b", "agent6", "Manual");
            db.ispInsertMultipleActivityLog(ticket.TicketID, "agent7");

            // The details row passed by its ID now holds X-300.
            Assert.Equal("X-300", db.uspGetTickets().Single().Model);
            Assert.Equal(new[] { "Notes:agent4", "DueDate:agent4", "Attachment:agent4", "Call:agent5", "Manual:agent6" },
                db.uspGetActivities(ticket.TicketNumber).Select(a => a.ActivityField + ":" + a.ActivityBy));
        }

        [Fact]
        public void Comments_are_added_edited_and_deleted()
        {
            var ticket = InsertTicket();
            var first = db.TicketComments.Add(new TicketComment { TicketID = ticket.TicketID, Comment = "Called", CreatedBy = "agent1", CreatedDate = DateTime.Now, IsActive = true });
            db.TicketComments.Add(new TicketComment { TicketID = ticket.TicketID, Comment = "Emailed", CreatedBy = "agent1", CreatedDate = DateTime.Now.AddMinutes(1), IsActive = true });
            db.SaveChanges();

            // An unedited comment has no UpdatedBy, and the null becomes an empty string in the
            // concatenation, giving 'Emailed:'.
            db.uspUpdateTicketComment(first.TicketCommentsID, "Called twice", "agent2");
            Assert.Equal(new[] { "Called twice:agent2", "Emailed:" }, db.uspGetComments(ticket.TicketNumber).Select(c => c.Comment + ":" + c.UpdatedBy));

            // Deleting hides the comment from the read procedure but keeps the row, so the table
            // still holds two comments.
            db.uspDeleteTicketComment(first.TicketCommentsID, "agent2");
            Assert.Equal(new[] { "Emailed" }, db.uspGetCommentsTest(ticket.TicketNumber).Select(c => c.Comment));
            Assert.Equal(2, db.TicketComments.Count());
        }

        [Fact]
        public void Details_are_renewed_on_a_topic_change()
        {
            var ticket = InsertTicket();
            // Running the update with the topic already set is expected to leave the two repair
            // rows as they are rather than add more.
            db.uspInsertTicketDetails(ticket.TicketID, repair.TicketTopicID);
            db.uspUpdateTicketDetails(ticket.TicketID, repair.TicketTopicID);
            Assert.Equal(2, db.TicketDetails.Count());

            // Switching to billing replaces the details with billing's single Issue row and moves
            // the ticket to that topic.
            db.uspUpdateTicketDetails(ticket.TicketID, billing.TicketTopicID);

            // AsNoTracking reads the topic as the procedure stored it, not from a ticket tracked
            // earlier.
            Assert.Equal(billing.TicketTopicID, db.Tickets.AsNoTracking().Single().TicketTopicID);
            Assert.Equal(new[] { FieldType("Issue") }, db.TicketDetails.Select(d => d.TicketFieldTypeID));
            Assert.Equal("Billing", db.uspGetTickets().Single().TicketTopic);
        }

        [Fact]
        public void Unknown_ticket_number_changes_nothing_and_finds_nothing()
        {
            var ticket = InsertTicket();

            // Every write argument is supplied, yet with an unknown number the assertions expect
            // no status change and no activity, following or survey row.
            db.uspUpdateTicket(null, null, null, "agent1", "TKT999999", closed.TicketStatusID, null, "Lost", null, "lead1", ticket.TicketID, "agent2", true, null, null, "https://survey.example/3", null);
            // Its result is not read; the assertions below also cover anything this call might
            // write.
            db.uspGetTicketDetails("TKT999999");

            Assert.Equal("Open", db.uspGetTickets().Single().Status);
            Assert.Empty(db.ActivityLogs);
            Assert.Empty(db.Followings);
            Assert.Empty(db.Surveys);
            Assert.Empty(db.uspGetTicketInfo("TKT999999"));
            Assert.Empty(db.uspGetActivities("TKT999999"));
            Assert.Empty(db.uspGetComments("TKT999999"));
        }

        [Fact]
        public void Following_is_turned_on_and_off()
        {
            var ticket = InsertTicket(following: false);
            // With following off at creation, the followers value is null rather than an empty
            // string.
            Assert.Null(db.uspGetTickets().Single().Followings);

            // Each call with true adds its updater as a follower, and the list comes back joined
            // by a comma and a space in the order added.
            db.uspUpdateTicket(null, null, null, "agent1", ticket.TicketNumber, null, null, null, null, null, ticket.TicketID, "agent2", true, null, null, null, null);
            db.uspUpdateTicket(null, null, null, "agent1", ticket.TicketNumber, null, null, null, null, null, ticket.TicketID, "agent3", true, null, null, null, null);
            Assert.Equal("agent2, agent3", db.uspGetTickets().Single().Followings);

            // false removes agent2, while null leaves following unchanged, and none of these calls
            // writes an activity row.
            db.uspUpdateTicket(null, null, null, "agent1", ticket.TicketNumber, null, null, null, null, null, ticket.TicketID, "agent2", false, null, null, null, null);
            db.uspUpdateTicket(null, null, null, "agent1", ticket.TicketNumber, null, null, null, null, null, ticket.TicketID, "agent2", null, null, null, null, null);
            Assert.Equal("agent3", db.uspGetTickets().Single().Followings);
            Assert.Empty(db.ActivityLogs);
        }
    }
}
