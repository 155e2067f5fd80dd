/*
 * Holds a country's id, name and ISO code, plus a nullable selection flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class Country
    {
        public int CountryId { get; set; }
        public string CounrtyName { get; set; }
        public string CountryISOCode { get; set; }
        public Nullable<bool> IsSelected { get; set; }
    }
}
