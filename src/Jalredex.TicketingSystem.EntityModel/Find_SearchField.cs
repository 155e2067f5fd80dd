/*
 * Holds one search-field row tied by Guid columns to other find rows, with a default criteria
 * operator and value as text, table, field and caption names, and two separate orders:
 * FSF_SearchOrder as a short, so at most 32767, and FSF_DisplayOrder as an int.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class Find_SearchField
    {
        public System.Guid FSF_ID { get; set; }
        public System.Guid FSF_FFT_ID { get; set; }
        public System.Guid FSF_FFI_ID { get; set; }
        public short FSF_SearchOrder { get; set; }
        public byte[] timestamp { get; set; }
        public string FSF_DefaultCriteriaOp { get; set; }
        public string FSF_DefaultCriteriaValue { get; set; }
        public int FSF_DisplayOrder { get; set; }
        public int FSF_Flags { get; set; }
        public string FSF_TableName { get; set; }
        public string FSF_FieldName { get; set; }
        public string FSF_Caption { get; set; }
    }
}
