/*
 * Holds an e-mail template's name, subject, body, type and active flag, along with who created or
 * last updated it and when, and a link to its EmailTemplateType.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    
    public partial class EmailTemplate
    {
        public int EmailTemplateId { get; set; }
        public string EmailTemplateName { get; set; }
        public string Subject { get; set; }
        public string EmailTemplateBody { get; set; }
        /// <summary>
        /// This is an int, like EmailTemplateType.EmailTemplateTypeId, and not the string
        /// EmailTemplateType.TemplateType. Nothing here keeps it equal to the linked object's key.
        /// </summary>
        public int TemplateType { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
    
        public virtual EmailTemplateType EmailTemplateType { get; set; }
    }
}
