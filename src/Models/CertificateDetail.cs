/*
 * Holds one certificate linked to a company profile: series number, email, issuer, the validity
 * window from DateValidFrom to DateExpired, creation audit fields and a nullable active flag.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class CertificateDetail
    {
        public int CertificateId { get; set; }
        public int CompanyProfileId { get; set; }
        public string SeriesNumber { get; set; }
        public string Email { get; set; }
        public string IssueBy { get; set; }
        public DateTime DateValidFrom { get; set; }
        public DateTime DateExpired { get; set; }
        public DateTime DateCreated { get; set; }
        public string? CreatedByUser { get; set; }
        public bool? IsActive { get; set; }
    }
}
