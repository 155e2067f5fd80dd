/*
 * Plain row class: an int first property the generator keys on, two nullable strings and a
 * required Port.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class EmailConfiguration
    {
        public int EmailConfigurationID { get; set; }
        public string SmtpServer { get; set; }
        public int Port { get; set; }
        public string FromEmail { get; set; }
    }
}
