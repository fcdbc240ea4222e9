/*
 * Describes a user account within a company. It holds a password expiry date, a short CountWrong
 * counter, lock and active flags, a display name, an access level, the last login time and an
 * optional picture URL. The class implements IUser and links to its Company and, through the
 * nullable LanguageId, to an optional Language.
 */
namespace valdaRia.Domain.Core.Models;

public partial class User : IUser
{
    public string UserId { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public DateTime? DateExpirePassword { get; set; }

    public short? CountWrong { get; set; }

    public bool? IsLocked { get; set; }

    public bool? IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public string DisplayName { get; set; } = null!;

    public int AccessLevel { get; set; }

    public long? LanguageId { get; set; }

    public DateTime? DateLastLogin { get; set; }

    public virtual Company CompanyCodeNavigation { get; set; } = null!;

    /// <summary>
    /// Nullable to match the nullable LanguageId.
    /// </summary>
    public virtual Language? Language { get; set; }

    public string? PictureUrl { get; set; }
}
