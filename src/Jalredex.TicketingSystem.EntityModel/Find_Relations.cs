/*
 * Holds one relation row: a Guid ID, a Guid FFR_FFT_ID of the same type as Find_Types.FFT_ID, the
 * table name, dependent, join and search-condition text, and a default-relation flag.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class Find_Relations
    {
        public System.Guid FFR_ID { get; set; }
        public System.Guid FFR_FFT_ID { get; set; }
        public string FFR_TableName { get; set; }
        public string FFR_Dependent { get; set; }
        public string FFR_QualifiedJoin { get; set; }
        public string FFR_SearchCondition { get; set; }
        public bool FFR_DefaultRelation { get; set; }
        public byte[] timestamp { get; set; }
    }
}
