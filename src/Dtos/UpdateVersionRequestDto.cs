/*
 * Request body carrying a version number string.
 */
namespace valdaRia.Domain.Core.Dtos;

public class UpdateVersionRequestDto
{
    public string VersionNumber { get; set; } = default!;
}
