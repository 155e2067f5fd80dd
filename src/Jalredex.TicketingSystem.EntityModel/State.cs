/*
 * Holds one state entry with an integer id, a name, a description, a code and a selection flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public class State
    {
        public int Id { get; set; }
        public string StateName { get; set; }
        public string State_Desc { get; set; }
        public string Code { get; set; }
        public bool IsSelected { get; set; }
    }
}
