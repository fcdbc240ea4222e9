/*
 * Carries the settings for one D365 integration scenario: tenant and client credentials, company
 * identifiers, invoice status, document type, an optional additional document type and an active
 * flag.
 */
namespace valdaRia.Domain.Core.Models
{
    public class D365IntegrationScenarioRequestModel
    {
        public string? TenantId { get; set; }
        public string? ClientId { get; set; }
        public string? ClientSecret { get; set; }
        public string? CompanyProfileCode { get; set; }
        public string? D365CompanyId { get; set; }

        public string? InvoiceStatus { get; set; }
        public string? DocumentType { get; set; }
        public bool IsAdditionalCreate { get; set; }
        public string? AdditionalDocumentType { get; set; }
        public bool IsActive { get; set; }
    }
}
