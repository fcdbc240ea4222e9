using System;

namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// Detail table of email template in each language
    /// </summary>
    public class EmailTemplateContent
    {
        //Id
        public int EmailTemplateContentId { get; set; }
        //Email Template Id
        public int EmailTemplateId { get; set; }
        /// <summary>
        /// Kept apart from EmailTemplateId.
        /// </summary>
        public int DisplayTemplateId { get; set; }
        //Language code for subject and content
        public string LanguageCode { get; set; } = null!;
        //Message component template and content
        public string? MJMLContent { get; set; }
        // For edit and version control
        public int Version { get; set; }
        /// <summary>
        /// Lets older versions stay stored while only the active ones are used.
        /// </summary>
        public bool IsActive { get; set; }
        public DateTime DateCreated { get; set; }
        public string CreatedByUserId { get; set; } = null!;
        public DateTime? DateModified { get; set; }
        public string? ModifiedByUserId { get; set; }

        /// <summary>
        /// The null! only silences the compiler. The navigation is expected to be loaded or set
        /// before use.
        /// </summary>
        public virtual EmailTemplate EmailTemplate { get; set; } = null!;
    }
}
