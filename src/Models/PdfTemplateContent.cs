/*
 * Stores one versioned piece of raw content for a PDF template. It is tied to its template and to
 * a display template, and carries a language code, an active flag and creation and modification
 * audit fields.
 */
namespace valdaRia.Domain.Core.Models;

public partial class PdfTemplateContent
{
    public int PdfTemplateContentId { get; set; }

    public int PdfTemplateId { get; set; }

    public int DisplayTemplateId { get; set; }

    public string? LanguageCode { get; set; }

    public string? RawContent { get; set; }

    public int Version { get; set; }

    public bool IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedByUserId { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedByUserId { get; set; }

    /// <summary>
    /// Required navigation to the owning template; the null! initializer only silences nullable
    /// warnings, so the value stays null until it is loaded or set.
    /// </summary>
    public virtual PdfTemplate PdfTemplate { get; set; } = null!;
}
