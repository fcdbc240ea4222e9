using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models;

public partial class Language
{
    /// <summary>
    /// Supported language; IsDefault marks the fallback choice.
    /// </summary>
    public long LanguageId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDefault { get; set; }

    /// <summary>
    /// Both collections start empty, not null, before loading.
    /// </summary>
    public virtual ICollection<Culture> Cultures { get; set; } = [];

    public virtual ICollection<User> Users { get; set; } = [];
}
