/*
 * Records a trader registration message for a tax id and profile code. It holds a profile type
 * code, an optional registration id, company name and branch, an optional accepted flag, an active
 * flag and a timestamp.
 */
namespace valdaRia.Domain.Core.Models;

public partial class TraderRegistration
{
    public DateTime Timestamp { get; set; }

    public string MessageId { get; set; } = null!;

    public string TaxId { get; set; } = null!;

    public string ProfileCode { get; set; } = null!;

    public string TypeProfileCode { get; set; } = null!;

    public string? RegistrationId { get; set; }

    public string? CompanyName { get; set; }

    public string? CompanyBranch { get; set; }

    public bool? IsAccepted { get; set; }

    public bool IsActive { get; set; }
}
