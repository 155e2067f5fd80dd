/*
 * Holds one combined result row that links a ticket field's name, control type, control name and
 * key to its value and ids.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class TicketFieldTypeResult
    {
        /// <summary>
        /// FieldValue is a string, as in TicketDetailsData.Value.
        /// </summary>
        public string FieldValue { get; set; }
        public string FieldName { get; set; }
        public string ControlType { get; set; }
        public int TicketFieldTypeID { get; set; }
        public string ControlName { get; set; }
        public int TicketTopicID { get; set; }
        public string KeyName { get; set; }
        public int TicketDetailsId { get; set; }
    }
}
