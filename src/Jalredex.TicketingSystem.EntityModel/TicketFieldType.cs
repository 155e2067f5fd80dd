/*
 * A row with its own key, a TicketTopicID held as a plain integer with no navigation, and four
 * text columns.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class TicketFieldType
    {
        public int TicketFieldTypeID { get; set; }
        public int TicketTopicID { get; set; }
        public string FieldName { get; set; }
        public string ControlType { get; set; }
        public string ControlName { get; set; }
        public string KeyName { get; set; }
    }
}
