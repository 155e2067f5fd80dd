/*
 * Holds one find type: a Guid FFT_ID, its name in FFT_FindType, and a timestamp byte array.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class Find_Types
    {
        public System.Guid FFT_ID { get; set; }
        public string FFT_FindType { get; set; }
        public byte[] timestamp { get; set; }
    }
}
