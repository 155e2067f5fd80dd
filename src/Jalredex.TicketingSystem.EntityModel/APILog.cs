/*
 * Holds one log entry row: when it happened, its level and logger name, the message, the user id,
 * and the exception text with its stack trace as strings.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class APILog
    {
        public int Id { get; set; }
        public System.DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public string UserId { get; set; }
        public string Exception { get; set; }
        public string StackTrace { get; set; }
    }
}
