/*
 * Holds one allocation row with a name, description, five user-defined fields and a required Guid
 * employee column, plus the COA rows linked to it through COAs.
 */
using System;
using System.Collections.Generic;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class GLAllocate
    {
        public GLAllocate()
        {
            // Starting COAs as an empty HashSet lets code add to a new object at once without a
            // null check.
            this.COAs = new HashSet<COA>();
        }
    
        public System.Guid GLA_ID { get; set; }
        public string GLA_Name { get; set; }
        public string GLA_Description { get; set; }
        public string GLA_UserDef1 { get; set; }
        public string GLA_UserDef2 { get; set; }
        public string GLA_UserDef3 { get; set; }
        public string GLA_UserDef4 { get; set; }
        public string GLA_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public System.Guid GLA_EMP_RecordID { get; set; }
    
        public virtual ICollection<COA> COAs { get; set; }
    }
}
