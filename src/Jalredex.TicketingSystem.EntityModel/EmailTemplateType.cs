/*
 * Defines a category of e-mail template and holds the set of EmailTemplate objects that belong to
 * it.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System.Collections.Generic;
    
    public partial class EmailTemplateType
    {
        public EmailTemplateType()
        {
            // Starting with an empty set lets callers add templates to a new instance without a
            // null check, although the public setter can still replace the set.
            this.EmailTemplates = new HashSet<EmailTemplate>();
        }
    
        public int EmailTemplateTypeId { get; set; }
        public string TemplateType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Unlike EmailTemplate.IsActive, this is nullable, so a type can be active, inactive or
        /// unset.
        /// </summary>
        public bool? IsActive { get; set; }
    
        public virtual ICollection<EmailTemplate> EmailTemplates { get; set; }
    }
}
