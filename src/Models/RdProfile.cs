/*
 * Holds a profile for a company tax id: registration id, type, optional company name and branch, a
 * profile code and an accepted flag.
 */
namespace valdaRia.Domain.Core.Models;

public partial class RdProfile
{
    public string CompanyTaxId { get; set; } = null!;

    public string RegistrationId { get; set; } = null!;

    public string Type { get; set; } = null!;

    public string? CompanyName { get; set; }

    public string? CompanyBranch { get; set; }

    public string ProfileCode { get; set; } = null!;

    public bool IsAccepted { get; set; }
}
