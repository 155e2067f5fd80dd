/*
 * Holds one message row: an int language ID, a key, default and custom text, an optional
 * last-updated time and an app name.
 */
using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    public class Language_Messages
    {
        public int MSG_LanguageID { get; set; }
        public string MSG_Key { get; set; }
        public string MSG_DefaultText { get; set; }
        public string MSG_CustomText { get; set; }
        public Nullable<System.DateTime> MSG_LastUpdated { get; set; }
        public string MSG_AppName { get; set; }
    }
}
