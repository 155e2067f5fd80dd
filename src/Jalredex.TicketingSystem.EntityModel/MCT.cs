/*
 * Holds one configuration record as plain get and set properties with no logic of its own, so any
 * checking or conversion of its mostly string values is left to the code that reads or writes it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public class MCT
    {
        public string MCTS_Setting { get; set; }
        public string MCTS_Value { get; set; }
        public string MCTS_DefaultValue { get; set; }
        public string MCTS_CycleName { get; set; }
        public string MCTS_DisplayAs { get; set; }
        public string MCTS_SettingType { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an instance whose date was never assigned carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime MCTS_LastModifiedDate { get; set; }
        public string MCTS_LastModifiedBy { get; set; }
        /// <summary>
        /// This and MCTS_RequiredOK are bytes, not bools, so they can hold any value from 0 to 255
        /// and readers must decide what a nonzero value means.
        /// </summary>
        public byte MCTS_Required { get; set; }
        public byte MCTS_RequiredOK { get; set; }
        public short MCTS_FieldSize { get; set; }
        public int MCTS_HelpID { get; set; }
        public string MCTS_UserDef1 { get; set; }
        public string MCTS_UserDef2 { get; set; }
        public string MCTS_UserDef3 { get; set; }
        public string MCTS_UserDef4 { get; set; }
        public string MCTS_UserDef5 { get; set; }
        public byte[] timestamp { get; set; }
        public string MCTS_FKtblname { get; set; }
        public string MCTS_FKcolname { get; set; }
    }
}
