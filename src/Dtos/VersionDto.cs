/*
 * Holds an optional version string under a lowercase property name.
 */
namespace valdaRia.Domain.Core.Dtos;

public class VersionDto
{ 
    public string? version { get; set; } = default!;
}
