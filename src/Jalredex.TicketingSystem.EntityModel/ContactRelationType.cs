/*
 * Maps a relation type id to its name.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    public partial class ContactRelationType
    {
        public int CRT_RelationTypeID { get; set; }
        public string CRT_RelationTypeName { get; set; }
    }
}
