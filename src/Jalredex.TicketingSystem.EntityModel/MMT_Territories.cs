/*
 * Holds one territory entry with its account number, an optional grouping number and default and
 * active flags, as plain properties.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class MMT_Territories
    {
        public string MMT_Territory { get; set; }
        public string MMT_GL_AcctNbr { get; set; }
        public Nullable<int> MMT_GroupBy { get; set; }
        public bool MMT_Territories_TypeDefault { get; set; }
        public bool MMT_Territories_ActiveFlag { get; set; }
    }
}
