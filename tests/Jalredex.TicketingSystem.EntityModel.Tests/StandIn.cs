// The tests share the stand-in's database files named in App.config, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System.Data.Entity;

    internal static class StandIn
    {
        // A context on a new, empty stand-in database.
        public static T Fresh<T>() where T : DbContext, new()
        {
            var db = new T();
            // Database.Create fails on an existing database, so any leftover one is dropped first.
            if (db.Database.Exists()) db.Database.Delete();
            db.Database.Create();
            return db;
        }
    }
}
