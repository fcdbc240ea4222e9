/*
 * Employee record returned by Venio, with subscription flags, identity and role data, team and
 * company ids, status fields, and creation and modification times.
 */
namespace valdaRia.Domain.Core.Dtos;

public class VenioEmployeeResponseDto
{
    /// <summary>
    /// Property names must match the response's field names for deserialization to fill them, so
    /// keep the spellings as they stand.
    /// </summary>
    public int EmailSupscriptionFlag { get; set; }
    public int InAppSupscriptionFlag { get; set; }
    public string PictureUrl { get; set; } = default!;
    public bool IsPlanOwner { get; set; }
    public bool IsRemove { get; set; }
    public int Status { get; set; }
    public int StatusUser { get; set; }
    public string UserId { get; set; } = default!;
    public int CompanyId { get; set; }
    public int TeamId { get; set; }
    public string Fullname { get; set; } = default!;
    /// <summary>
    /// FullnameEn is the only nullable string; the other strings are declared non-null but start
    /// null through default!.
    /// </summary>
    public string? FullnameEn { get; set; }
    public bool IsActive { get; set; }
    public DateTime DateCreated { get; set; }
    public DateTime DateModified { get; set; }
    public bool HasPicture { get; set; }
    public bool IsReceiveImportEmail { get; set; }
    public string Role { get; set; } = default!;
    public string RoleId { get; set; } = default!;
    public int Level { get; set; }
    public bool IsAgreementPdpa { get; set; }
    public int EmailSubscription { get; set; }
    public string IdentityUserId { get; set; } = default!;
    public int InAppSubscription { get; set; }
    public bool UseNewFlow { get; set; }
    public bool IsLoginSsoOnly { get; set; }
    public int TransferStatus { get; set; }
}
