/*
 * Holds the settings of one company in a single entity: names and tax ID, file paths, cron
 * expressions for batch generation, return, RD sending and printing, per-file and minimum pricing,
 * auto-send switches, external SFTP connection fields, output name formats, zip sizes, display and
 * retention days, tenant and key links, Line settings and feature switches. Its three virtual
 * collections tie the company to its storage providers, products and users.
 */
using valdaRia.Domain.Core.Enums;
using System;
using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models
{
    public class Company
    {
        /// <summary>
        /// Starts the three collections as empty HashSet instances, so a new Company can have
        /// storage providers, products and users added without a null check.
        /// </summary>
        public Company()
        {
            CompanyStorageProviders = new HashSet<CompanyStorageProvider>();
            Products = new HashSet<Product>();
            Users = new HashSet<User>();
        }

        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }

        public string CompanySymbol { get; set; }

        /// <summary>
        /// A nullable bool, so JobType has three states: true, false and unset.
        /// </summary>
        public bool? JobType { get; set; }

        public string EmailAlert { get; set; }

        public string BasePath { get; set; }

        public string WorkflowPath { get; set; }

        public string InputPath { get; set; }

        public string OutputPath { get; set; }

        public string CronGenerateBatch { get; set; }

        public decimal? PricePerFile { get; set; }

        public decimal? MinimumFixedPrice { get; set; }

        public string CronReturn { get; set; }

        public bool IsAutoSendMail { get; set; }

        public bool IsAutoSendSms { get; set; }

        public bool IsAutoSendRd { get; set; }

        public string CronSendRd { get; set; }

        public bool IsDocOne { get; set; }

        public bool IsExternalSftp { get; set; }

        public string ExternalSftphost { get; set; }
        /// <summary>
        /// Nullable, and nothing here supplies a default port when it is unset.
        /// </summary>
        public int? ExternalSftpport { get; set; }
        public string ExternalSftpusername { get; set; }
        public string ExternalSftppassword { get; set; }

        public string ExternalSftppath { get; set; }

        public string PdfNameFormat { get; set; }

        public string XmlNameFormat { get; set; }

        public string ReportNameFormat { get; set; }

        public string RdReportNameFormat { get; set; }

        public int? Hsmslot { get; set; }

        public int SizeZipXml { get; set; }

        public int SizeZipPdf { get; set; }

        public bool? IsActive { get; set; }

        public DateTime DateCreated { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? DateModified { get; set; }

        public string ModifiedBy { get; set; }

        public string TaxId { get; set; }

        /// <summary>
        /// Both day counts are plain ints, so an unset value reads as 0 rather than null.
        /// </summary>
        public int DayOfRecordDisplay { get; set; }
        public int DayOfKeepFile { get; set; }

        public bool CanEditEmail { get; set; }

        public bool CanEditSmsTelNo { get; set; }

        public string CronPrint { get; set; }

        public string SubDomain { get; set; }

        public string HashKey { get; set; }

        public Guid? TenantId { get; set; }

        public int? KeyPairId { get; set; }

        public string CustomerCode { get; set; }

        public string CertificateCustomerCode {get; set;}

        public int? RefClientId { get; set; }

        public int? CreatedByEnv { get; set; }

        public Guid GuId { get; set; }

        #region Line

        public string? LineSiteName { get; set; }

        public string? LineLiffId { get; set; }

        public string? LineChannelAccessToken { get; set; }
        #endregion Line

        public bool IsOnboardingCompleted { get; set; }

        /// <summary>
        /// Typed by the EnabledFeatures enum from the Core.Enums namespace.
        /// </summary>
        public EnabledFeatures EnabledFeatures { get; set; }

        /// <summary>
        /// Starts as true on every new instance, so it has to be set to false explicitly to turn
        /// the check off.
        /// </summary>
        public bool IsCoinCheck { get; set; } = true;

        public virtual ICollection<CompanyStorageProvider> CompanyStorageProviders { get; set; }

        public virtual ICollection<Product> Products { get; set; }

        public virtual ICollection<User> Users { get; set; }
    }
}
