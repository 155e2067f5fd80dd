/*
 * Holds one numbering setting: the next id kept as text with its default value, a prefix, the
 * field size, a cycle name and the parent table and field, plus flags and data on who last changed
 * it and when.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class AutoNumber
    {
        public string AutoNumber_Setting { get; set; }
        public string AutoNumber_NextID { get; set; }
        public bool AutoNumber_AutoIDFlag { get; set; }
        public string AutoNumber_CycleName { get; set; }
        public string AutoNumber_ParentTable { get; set; }
        public string AutoNumber_ParentField { get; set; }
        public System.DateTime AutoNumber_LastModifiedDate { get; set; }
        public string AutoNumber_LastModifiedBy { get; set; }
        public short AutoNumber_FieldSize { get; set; }
        public int AutoNumber_HelpID { get; set; }
        /// <summary>
        /// Compare by content, since array equality in C# is by reference.
        /// </summary>
        public byte[] timestamp { get; set; }
        public string AutoNumber_NextIDDefaultValue { get; set; }
        public string AutoNumber_Prefix { get; set; }
        public bool AutoNumber_Visible { get; set; }
    }
}
