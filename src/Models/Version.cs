/*
 * Records a version number string with an optional description and a creation date under a Guid
 * id.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Version
{
    public Guid Id { get; set; }

    public string VersionNumber { get; set; } = null!;

    public string? Description { get; set; }

    public DateTime DateCreated { get; set; }
}
