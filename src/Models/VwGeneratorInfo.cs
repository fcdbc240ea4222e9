/*
 * Row shape combining generation settings for one company, product and template. It holds an
 * optional token, base and workflow paths, and XML, signing, PDF/A-3 and zip switches as
 * non-nullable bools. It also carries PDF/A-3 width and height, an optional signature appearance
 * id, int zip sizes for XML and PDF, and an alert email. Unlike Product, none of its switches can
 * be null.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwGeneratorInfo
{
    public string? Token { get; set; }

    public string CompanyCode { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string TemplateNo { get; set; } = null!;

    public string? BasePath { get; set; }

    public string? WorkflowPath { get; set; }

    public bool IsXml { get; set; }

    public bool IsSigning { get; set; }

    public bool IsPdfa3 { get; set; }

    public double Pdfa3width { get; set; }

    public double Pdfa3height { get; set; }

    public int? SignatureAppearanceId { get; set; }

    public bool IsZipPdf { get; set; }

    public bool IsZipXml { get; set; }

    public int SizeZipXml { get; set; }

    public int SizeZipPdf { get; set; }

    public string? EmailAlert { get; set; }
}
