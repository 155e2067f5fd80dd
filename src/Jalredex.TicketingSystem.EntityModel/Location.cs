/*
 * Holds one location with an int ID, name, description and path, all as plain properties.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class Location
    {
        public int LocationID { get; set; }
        public string LocationName { get; set; }
        public string LocationDescription { get; set; }
        public string LocationPath { get; set; }
    }
}
