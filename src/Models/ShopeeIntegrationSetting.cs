/*
 * Pairs a company profile id with a document type; both are required strings.
 */
namespace valdaRia.Domain.Core.Models;

public partial class ShopeeIntegrationSetting
{
    public string CompanyProfileId { get; set; } = null!;

    public string DocumentType { get; set; } = null!;
}
