using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models;

/// <summary>
/// Supported language; IsDefault marks the fallback choice.
/// </summary>
public partial class Language
{
    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDefault { get; set; }

    /// <summary>
    /// Starts empty, not null, before loading.
    /// </summary>
    public virtual ICollection<Culture> Cultures { get; set; } = [];
}
