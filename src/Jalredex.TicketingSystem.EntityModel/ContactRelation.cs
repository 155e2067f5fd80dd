/*
 * Relates a contact to an optional other record through a relation type id, with an active flag.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class ContactRelation
    {
        public System.Guid CR_RecordID { get; set; }
        public System.Guid CR_conRecordID { get; set; }
        public Nullable<System.Guid> CR_EntityRecordID { get; set; }
        public int CR_CRT_RelationID { get; set; }
        public bool CR_Active { get; set; }
    }
}
