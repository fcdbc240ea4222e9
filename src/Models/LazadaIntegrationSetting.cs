/*
 * Maps a company profile to the document type used for Lazada integration.
 */
namespace valdaRia.Domain.Core.Models;

public class LazadaIntegrationSetting
{
    public string CompanyProfileId { get; set; } = null!;

    public string DocumentType { get; set; } = null!;
}
