using System;

namespace Jalredex.TicketingSystem.EntityModel
{
    // The ERP's customer contacts, in the columns of the CustomerContactTest rows that
    // uspInsertORUpdateCustomerContactDetails takes to sync them into CustomerContacts.
    public class TTS_uspGetIntuitiveCustomerContact_Init_Result : CustomerContactTest
    {
    }

    /// <summary>
    /// GenerateEdmx gives each of these the scalar columns inherited from CustomerContactTest.
    /// </summary>
    public class TTS_uspGetIntuitiveCustomerContactDetails_Result : CustomerContactTest
    {
    }

    public class TTS_uspGetIntuitiveCustomerContactDetailsByDay_Result : CustomerContactTest
    {
    }
}
