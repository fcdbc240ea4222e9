/*
 * Defines company request and view shapes: a read view of one company, a create request with its
 * first user and address, a FluentValidation validator for that request, and a wide
 * create-or-update form holding paths, schedules, pricing and delivery settings. The validator
 * checks only fields declared on CreateCompanyViewModel itself; no rule here reaches into the
 * nested User or Address. Each WithMessage sets the message of the check just before it in the
 * chain.
 */
using valdaRia.Domain.Core.Models;
using FluentValidation;
using System;

namespace valdaRia.Domain.Core.ViewModels
{
    public class CompanyViewModel
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanySymbol { get; set; }
        public bool IsActive { get; set; }
        public DateTime DateCreated { get; set; }
        public string TaxId { get; set; }
        public int RefClientId { get; set; }
    }

    public class CreateCompanyViewModel
    {
        public string CustomerCode { get; set; }
        public int RefClientId { get; set; }
        public int Environment { get; set; }
        public string CompanyName { get; set; }
        public string TaxId { get; set; }
        public string EmailAlert { get; set; }
        public CreateUser User { get; set; }
        public AddressViewModel Address { get; set; }
    }

    public class CreateCompanyViewModelValidator : AbstractValidator<CreateCompanyViewModel>
    {
        public CreateCompanyViewModelValidator()
        {
            // Zero and negative IDs fail, and since the int default is 0, a request that omits the
            // value fails too.
            RuleFor(x => x.RefClientId)
                .GreaterThan(0)
                .WithMessage("Ref Client ID must be greater than 0.");

            // Accepts exactly the three listed codes rather than a range check: 64001, 64002 and
            // 64003 pass, while 64000 or an omitted value of 0 fail.
            RuleFor(x => x.Environment)
                .Must(value => new[] { 64001, 64002, 64003 }.Contains(value))
                .WithMessage("Environment must be between 64001 and 64003.");

            // NotEmpty rejects null, empty and whitespace-only names; Length then bounds the
            // count, so "A" fails with the length message and a 501-character name fails as well.
            RuleFor(x => x.CompanyName)
                .NotEmpty().WithMessage("Company Name is required.")
                .Length(2, 500).WithMessage("Company Name must be between 2 and 500 characters.");

            // The pattern needs one or more digits and nothing else, so "0105" passes while
            // "0105-1" or a value with spaces fails; an empty value fails NotEmpty.
            RuleFor(x => x.TaxId)
                .NotEmpty().WithMessage("Tax ID is required.")
                .Matches("^[0-9]+$").WithMessage("Tax ID must be numeric.");

            // There is no NotEmpty rule here, so an absent alert address passes;
            // AspNetCoreCompatible mode accepts a value with one @ that is neither first nor last,
            // so "a@b" passes.
            RuleFor(x => x.EmailAlert)
                .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible)
                .WithMessage("A valid email address is required.");

            // A null code fails both checks, while "" or whitespace passes NotNull and fails only
            // NotEmpty.
            RuleFor(x => x.CustomerCode)
                .NotNull().WithMessage("CustomerCode must be not null.")
                .NotEmpty().WithMessage("CustomerCode must be not empty.");
                
        }
    }

    /// <summary>
    /// First user created along with the company; no validator rule covers any of these fields, so
    /// AccessLevel and LanguageId arrive as given, 0 when omitted.
    /// </summary>
    public class CreateUser
    {
        public string Email { get; set; }
        public string CompanyCode { get; set; }
        public string DisplayName { get; set; }
        public int AccessLevel { get; set; }
        public int LanguageId { get; set; }
        public string PhoneNumber { get; set; }
    }


    /// <summary>
    /// The nullable fields such as JobType, PricePerFile, Hsmslot and IsActive can be left unset,
    /// unlike the plain bool and int fields, which fall back to false and 0.
    /// </summary>
    public class CreateUpdateCompanyViewModel
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanySymbol { get; set; }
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
        /// <summary>
        /// DateCreated always holds a value, while DateModified stays null until a modification is
        /// recorded.
        /// </summary>
        public DateTime? DateModified { get; set; }
        public string ModifiedBy { get; set; }
        public string TaxId { get; set; }
        public int DayOfRecordDisplay { get; set; }
        public int DayOfKeepFile { get; set; }
        public bool CanEditEmail { get; set; }
        public bool CanEditSmsTelNo { get; set; }
        public bool IsSendSms { get; set; }
        public string Alley { get; set; }
        public string Village { get; set; }
        public string VillageNumber { get; set; }
        public string Street { get; set; }
        public bool IsSendPdfPassword { get; set; }
    }
}
