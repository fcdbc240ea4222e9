/*
 * Defines a company's email template with active and default flags and creation and modification
 * audit fields; its per-language contents are held in the EmailTemplateContents collection.
 */
using System;
using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// Master table of email templates
    /// </summary>
    public partial class EmailTemplate
    {
        public EmailTemplate()
        {
            // Starts with an empty set so the collection can be used on a new instance without a
            // null check.
            EmailTemplateContents = new HashSet<EmailTemplateContent>();
        }

        public int EmailTemplateId { get; set; }
        public string CompanyCode { get; set; } = null!;
        public string TemplateName { get; set; } = null!;
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public DateTime DateCreated { get; set; }
        public string CreatedByUserId { get; set; } = null!;
        public DateTime? DateModified { get; set; }
        public string? ModifiedByUserId { get; set; }

        public virtual ICollection<EmailTemplateContent> EmailTemplateContents { get; set; }

    }
}
