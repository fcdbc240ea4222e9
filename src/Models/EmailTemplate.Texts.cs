/*
 * Holds the text fields of an email template: name and description in Th and En variants, a title
 * and description, and report and footer code strings in Th and En.
 */
namespace valdaRia.Domain.Core.Models;

public partial class EmailTemplate
{
    public string? TemplateNameTh { get; set; }

    public string? TemplateNameEn { get; set; }

    public string? TemplateDescriptionTh { get; set; }

    public string? TemplateDescriptionEn { get; set; }

    public string? Title { get; set; }

    public string? Description { get; set; }

    public string? CodeReportTh { get; set; }

    public string? CodeReportEn { get; set; }

    public string? CodeFooterTh { get; set; }

    public string? CodeFooterEn { get; set; }
}
