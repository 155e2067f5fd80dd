/*
 * Holds one logged error: an int ID, a required ErrorDTM time, the user, exception type, message,
 * stack trace and app URL, plus an optional OccurredOn time.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class ErrorLog
    {
        public int ID { get; set; }
        public System.DateTime ErrorDTM { get; set; }
        public string UserId { get; set; }
        public string ExceptionType { get; set; }
        public string ExceptionMsg { get; set; }
        public string StackTrace { get; set; }
        public string AppURL { get; set; }
        public Nullable<System.DateTime> OccurredOn { get; set; }
    }
}
