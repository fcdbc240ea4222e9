/*
 * Describes a selectable language with its culture, flag image and display order, and lists the
 * users tied to it.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Language
{
    /// <summary>
    /// Users starts empty rather than null on every new instance.
    /// </summary>
    public Language()
    {
        Users = new HashSet<User>();
    }

    public long LanguageId { get; set; }

    public string? LanguageName { get; set; }

    public string? LanguageCulture { get; set; }

    public string? UniqueCode { get; set; }

    public string? FlagImageFileName { get; set; }

    public bool IsActice { get; set; }

    public int DisplayOrder { get; set; }

    public virtual ICollection<User> Users { get; set; }
}
