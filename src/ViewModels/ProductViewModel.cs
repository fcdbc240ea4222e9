/*
 * Carries one product's settings as a flat view model: its codes and name, output flags, linked
 * template and sender ids, file paths and name formats, schedule strings, pricing, automatic-send
 * switches, external SFTP settings, audit fields and template tokens.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class ProductViewModel
    {
        /// <summary>
        /// TemplateTokens starts as an empty set, so callers can add tokens without a null check.
        /// Duplicates are judged by the equality of TemplateTokenViewModel.
        /// </summary>
        public ProductViewModel()
        {
            TemplateTokens = new HashSet<TemplateTokenViewModel>();
        }

        public string ProductCode { get; set; }
        public string TemplateNo { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyProfileCode { get; set; }
        public string ProductName { get; set; }
        public bool IsPdf { get; set; }
        public bool IsXml { get; set; }
        public bool IsSigning { get; set; }
        public bool IsPdfa3 { get; set; }
        public bool IsPrinting { get; set; }
        public double Pdfa3width { get; set; }
        public double Pdfa3height { get; set; }
        /// <summary>
        /// The nullable flags and ids can be unset, and that state is kept apart from false or
        /// zero, so readers must handle null.
        /// </summary>
        public bool? IsZipXml { get; set; }
        public bool? IsZipPdf { get; set; }
        public int? SignatureAppearanceId { get; set; }
        public int? EmailTemplateId { get; set; }
        public int? SmstemplateId { get; set; }
        public int? SmsSenderId { get; set; }
        public bool? JobType { get; set; }
        public string EmailAlert { get; set; }
        public string BasePath { get; set; }
        public string WorkflowPath { get; set; }
        public string InputPath { get; set; }
        public string OutputPath { get; set; }
        public string CronGenerateBatch { get; set; }
        /// <summary>
        /// Both prices are nullable decimals, so an unset price stays null rather than zero.
        /// </summary>
        public decimal? PricePerFile { get; set; }
        public decimal? MinimumFixedPrice { get; set; }
        public string CronReturn { get; set; }
        public bool? IsAutoSendMail { get; set; }
        public bool? IsAutoSendSms { get; set; }
        public bool? IsAutoSendRd { get; set; }
        public string CronSendRd { get; set; }
        public bool? IsDocOne { get; set; }
        public bool? IsExternalSftp { get; set; }
        public string ExternalSftphost { get; set; }
        public int? ExternalSftpport { get; set; }
        public string ExternalSftpusername { get; set; }
        public string ExternalSftppassword { get; set; }
        public string ExternalSftppath { get; set; }
        public string PdfNameFormat { get; set; }
        public string XmlNameFormat { get; set; }
        public string ReportNameFormat { get; set; }
        public string RdReportNameFormat { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// DateCreated always holds a value. DateModified may be null, and ModifiedBy has no
        /// default.
        /// </summary>
        public DateTime DateCreated { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DateModified { get; set; }
        public string ModifiedBy { get; set; }
        public bool CanEditEmail { get; set; }
        public bool CanEditSmsTelNo { get; set; }

        public virtual ICollection<TemplateTokenViewModel> TemplateTokens { get; set; }
    }
}
