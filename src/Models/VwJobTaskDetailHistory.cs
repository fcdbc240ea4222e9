/*
 * Row shape carrying the stored state of one document by EtaxNo. It covers the company, product,
 * template and document identifiers; seller and buyer details with address codes; pricing; email
 * and SMS targets; the XML path and conversation id; and audit fields. Money fields are
 * non-nullable decimals, so they read 0 when absent, while most text fields are nullable. Status
 * is split into a required StatusId and optional email, SMS and Rd status ids.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwJobTaskDetailHistory
{
    public string EtaxNo { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string? ProductCode { get; set; }

    public string? TemplateNo { get; set; }

    public string? DocumentNo { get; set; }

    public string? DocumentType { get; set; }

    public DateTime DateDocument { get; set; }

    public string? SellerNo { get; set; }

    public string? SellerTaxNo { get; set; }

    public string? SellerName { get; set; }

    public string? BuyerNo { get; set; }

    public string? BuyerTaxNo { get; set; }

    public string? BuyerName { get; set; }

    public string? BuildingNumber { get; set; }

    public string? Address1 { get; set; }

    public string? Address2 { get; set; }

    public string? SubDistrictCode { get; set; }

    public string? DistrictCode { get; set; }

    public string? ProvinceCode { get; set; }

    public string? CountryCode { get; set; }

    public string? PostCode { get; set; }

    public string? TaxIdSchemeId { get; set; }

    public decimal Price { get; set; }

    public string? DiscountName { get; set; }

    public decimal Discount { get; set; }

    public decimal Vat { get; set; }

    /// <summary>
    /// The class computes nothing. Price, Discount, Vat, Total and IsVatIncluded are stored as
    /// given, so any relation among them comes from the source data.
    /// </summary>
    public bool IsVatIncluded { get; set; }

    public decimal Total { get; set; }

    public string? TemplateToken { get; set; }

    public string? EmailAddress1 { get; set; }

    public string? EmailAddress2 { get; set; }

    public string? SmstelNo { get; set; }

    public string? Pdfpassword { get; set; }

    public int StatusId { get; set; }

    public int? EmailStatusId { get; set; }

    public int? SmsstatusId { get; set; }

    public string? Xmlpath { get; set; }

    public string? ConversationId { get; set; }

    public int? RdstatusId { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Both email edit flags are kept side by side and not combined here; the same holds for the
    /// two SMS telephone flags below.
    /// </summary>
    public bool CanCompanyEditEmail { get; set; }

    public bool CanEditEmail { get; set; }

    public bool CanCompanyEditSmsTelNo { get; set; }

    public bool CanEditSmsTelNo { get; set; }

    public string? RefDocumentNo { get; set; }
}
