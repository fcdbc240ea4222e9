/*
 * Stores a named email template of a company, with separate TH and EN content, an active flag, and
 * created and updated times.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class CustomEmailTemplate
    {
        public string TemplateId { get; set; }
        public string CompanyCode { get; set; }
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        public string ContentTH { get; set; }
        public string ContentEN { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
    }
}
