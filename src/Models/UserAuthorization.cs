/*
 * Grants a user access to a named section of a product, with an optional active flag and creation
 * and modification audit fields.
 */
namespace valdaRia.Domain.Core.Models;

public partial class UserAuthorization
{
    public string UserId { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string SectionName { get; set; } = null!;

    public bool? IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }
}
