/*
 * Maps a company code and a document code, with an optional company profile id, to a template id,
 * and keeps creation and modification audit fields.
 */
namespace valdaRia.Domain.Core.Models;

public partial class PdfTemplateSetting
{
    public int PdfTemplateSettingId { get; set; }

    public string? CompanyProfileId { get; set; }

    public string CompanyCode { get; set; } = null!;

    public string DocumentCode { get; set; } = null!;

    public int TemplateId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateModified { get; set; }

    public string? CreatedByUserId { get; set; }

    public string? ModifiedByUserId { get; set; }
}
