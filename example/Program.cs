// A caller of the entity model: both contexts on the SQL Server stand-in.
namespace Jalredex.TicketingSystem.Example
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using Jalredex.TicketingSystem.EntityModel;

    public static class Program
    {
        public static void Main()
        {
            // One timestamp serves every audit date in the run, so all rows written below carry
            // the same CreatedDate.
            var now = DateTime.Now;
            using (var db = new Ralteto_DatabaseEntities())
            {
                // This drops and recreates the context's database, so each run starts empty and
                // TS-0001 is unique for the Single call below.
                Recreate(db.Database);
                // The header, its contact mode, its ticket type and its customer contact are all
                // new objects that are never added on their own; they reach the database only
                // through the ticket added below.
                var header = new TicketHeader
                {
                    ContactMode = new ContactMode { Name = "Phone", CreatedDate = now, CreatedBy = "example", UpdatedDate = now, UpdatedBy = "example" },
                    TicketType = new TicketType { Name = "Support" },
                    CustomerContact = new CustomerContact { ContactFirstName = "Ann", ContactLastName = "Lee", CompanyName = "Acme", PhoneNumber = "555-0100", Email = "ann@acme.example" },
                    CreatedDate = now, CreatedBy = "example", IsActive = true,
                };
                var ticket = new Ticket
                {
                    TicketNumber = "TS-0001", TicketHeader = header,
                    TicketTopic = new TicketTopic { Name = "Repair", KeyName = "Repair" },
                    TicketStatu = new TicketStatu { Name = "Open" },
                    TicketPriority = new TicketPriority { Name = "High" },
                    Notes = "Unit does not power on", CreatedDate = now, CreatedBy = "example", IsActive = true,
                };
                // The comment is linked only through the ticket's collection, and EF sets its
                // TicketID from the ticket when the two are saved together.
                ticket.TicketComments.Add(new TicketComment { Comment = "Customer called", CreatedDate = now, CreatedBy = "example", IsActive = true });
                // Adding the ticket marks every new object reachable from it as added: the header,
                // the lookups, the contact and the comment. One SaveChanges then inserts the whole
                // graph with parents before children.
                db.Tickets.Add(ticket);
                db.SaveChanges();
            }

            // A fresh context makes the read below come from the database, not from the objects
            // the first context was still tracking.
            using (var db = new Ralteto_DatabaseEntities())
            {
                // Single throws unless exactly one ticket has this number.
                var ticket = db.Tickets.Single(t => t.TicketNumber == "TS-0001");
                // Only the ticket itself is queried, so the header, contact and lookup names read
                // next must come from lazy loading of the virtual navigation properties; without
                // it they are null and this line throws.
                var contact = ticket.TicketHeader.CustomerContact;
                Console.WriteLine("Ticket {0} ({1}, {2}, {3}, {4} by {5}) for {6} {7} of {8}: {9}",
                    ticket.TicketNumber, ticket.TicketHeader.TicketType.Name, ticket.TicketTopic.Name, ticket.TicketStatu.Name,
                    ticket.TicketPriority.Name, ticket.TicketHeader.ContactMode.Name, contact.ContactFirstName, contact.ContactLastName,
                    contact.CompanyName, ticket.Notes);
                foreach (var comment in ticket.TicketComments)
                    Console.WriteLine("  comment: {0} ({1})", comment.Comment, comment.CreatedBy);
            }

            // The second model lives in its own database, which is recreated here just like the
            // first.
            using (var db = new Intutive_Entities())
            {
                Recreate(db.Database);
                // Keys are GUIDs made on the client and links are set as raw key values, not
                // navigations, so the bill-to and the order can point at the customer before
                // anything is saved.
                var customer = new CU { CUS_RecordID = Guid.NewGuid(), CUS_CustomerID = "C0001", CUS_CorpName = "Acme", CUS_CorpCity = "Springfield", CUS_ActiveFlag = true, CUS_CreatedDate = now };
                var billTo = new CustomerBillTo { CBA_RecordID = Guid.NewGuid(), CBA_CUS_RecordID = customer.CUS_RecordID, CBA_Name = "Acme Accounts", CBA_City = "Springfield", CBA_ActiveFlag = true };
                db.CUS.Add(customer);
                db.CustomerBillToes.Add(billTo);
                // SOM_BillToID must equal the bill-to's CBA_RecordID, or the inner join below
                // drops this order.
                db.SalesOrders.Add(new SalesOrder { SOM_RecordID = Guid.NewGuid(), SOM_SalesOrderID = "SO-1001", SOM_CUS_RecordID = customer.CUS_RecordID, SOM_BillToID = billTo.CBA_RecordID, SOM_SalesOrderDate = now, SOM_OrderValAmt = 1250.50m });
                db.SaveChanges();
            }

            using (var db = new Intutive_Entities())
            {
                // The query joins on key columns explicitly. Being inner joins, they keep only
                // orders whose customer and bill-to both exist, sorted by order number, and the
                // query runs when the foreach enumerates it.
                var orders = from order in db.SalesOrders
                             join customer in db.CUS on order.SOM_CUS_RecordID equals customer.CUS_RecordID
                             join billTo in db.CustomerBillToes on order.SOM_BillToID equals billTo.CBA_RecordID
                             orderby order.SOM_SalesOrderID
                             select new { order.SOM_SalesOrderID, order.SOM_OrderValAmt, customer.CUS_CustomerID, customer.CUS_CorpName, billTo.CBA_Name };
                foreach (var order in orders)
                    Console.WriteLine("Sales order {0} of {1} {2}, billed to {3}: {4}",
                        order.SOM_SalesOrderID, order.CUS_CustomerID, order.CUS_CorpName, order.CBA_Name, order.SOM_OrderValAmt);
            }
        }

        /// <summary>
        /// The database is deleted first because Database.Create throws when the database already
        /// exists.
        /// </summary>
        private static void Recreate(Database database)
        {
            if (database.Exists()) database.Delete();
            database.Create();
        }
    }
}
