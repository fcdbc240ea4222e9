/*
 * Describes a product's configuration for a company. It covers switches for PDF, XML, signing,
 * PDF/A-3 and zipping; linked email and SMS templates; Cron-named strings; file paths and name
 * formats; external SFTP settings; pricing; and audit fields. Most switches are nullable bools, so
 * callers must decide how to treat null. CustomDeliverySetting derives an enum value from the
 * stored nullable integer, and TemplateTokens holds the tokens tied to this product.
 */
using valdaRia.Domain.Core.ViewModels;

namespace valdaRia.Domain.Core.Models;

public partial class Product
{
    public string ProductCode { get; set; } = null!;

    public string TemplateNo { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string CompanyProfileCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string? ProductGroupName { get; set; }

    public int WorkingFlag { get; set; }

    public bool? IsPdf { get; set; }

    public bool? IsXml { get; set; }

    public bool? IsSigning { get; set; }

    public bool? IsPdfa3 { get; set; }

    /// <summary>
    /// Pdfa3width and Pdfa3height are non-nullable doubles, so they read 0 when unset, unlike the
    /// nullable IsPdfa3 flag.
    /// </summary>
    public double Pdfa3width { get; set; }

    public double Pdfa3height { get; set; }

    public bool? IsZipXml { get; set; }

    public bool? IsZipPdf { get; set; }

    public int? SignatureAppearanceId { get; set; }

    public int? EmailTemplateId { get; set; }

    public int? SmstemplateId { get; set; }

    public int? SmsSenderId { get; set; }

    /// <summary>
    /// JobType is a nullable bool, so it has three states: true, false or unset.
    /// </summary>
    public bool? JobType { get; set; }

    public string? EmailAlert { get; set; }

    public string? BasePath { get; set; }

    public string? WorkflowPath { get; set; }

    public string? InputPath { get; set; }

    public string? OutputPath { get; set; }

    public string? CronGenerateBatch { get; set; }

    public decimal? PricePerFile { get; set; }

    public decimal? MinimumFixedPrice { get; set; }

    public string? CronReturn { get; set; }

    public bool? IsAutoSendMail { get; set; }

    public bool? IsAutoSendSms { get; set; }

    public bool? IsAutoSendRd { get; set; }

    public string? CronSendRd { get; set; }

    public bool? IsDocOne { get; set; }

    public bool? IsExternalSftp { get; set; }

    public string? ExternalSftphost { get; set; }

    public int? ExternalSftpport { get; set; }

    public string? ExternalSftpusername { get; set; }

    public string? ExternalSftppassword { get; set; }

    public string? ExternalSftppath { get; set; }

    public string? PdfNameFormat { get; set; }

    public string? XmlNameFormat { get; set; }

    public string? ReportNameFormat { get; set; }

    public string? RdReportNameFormat { get; set; }

    public bool? IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public bool CanEditEmail { get; set; }

    public bool CanEditSmsTelNo { get; set; }

    public string? CronPrint { get; set; }

    public string? SubDomain { get; set; }

    public int? KeyPairId { get; set; }

    public virtual Company CompanyCodeNavigation { get; set; } = null!;
    /// <summary>
    /// Starts as an empty HashSet rather than null, so new instances can be added to or enumerated
    /// right away; a HashSet also ignores a second add of the same reference.
    /// </summary>
    public virtual ICollection<TemplateToken> TemplateTokens { get; set; } = new HashSet<TemplateToken>();

    public int? CustomDeliveryFlag { get; set; }

    /// <summary>
    /// Computed on every read, not stored. A null CustomDeliveryFlag becomes 0 through
    /// GetValueOrDefault, and the int is then cast to CustomDeliverySettings. For example, a flag
    /// of 2 yields the member whose value is 2. The cast does not check that the number matches a
    /// defined member.
    /// </summary>
    public CustomDeliverySettings CustomDeliverySetting => (CustomDeliverySettings)CustomDeliveryFlag.GetValueOrDefault();
    public string? FileNameCycleFormat { get; set; }
    public string? FileNameCycleCulture { get; set; }
    public string? FilenameCyclePattern { get; set; }
    public string? FileNamePattern { get; set; }
    public string? CertificateCustomerCode { get; set; }
}
