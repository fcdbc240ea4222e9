/*
 * Data for one manually created job task detail: document identity, seller and buyer, amounts,
 * delivery contacts, processing statuses, file references, and the list of its state records.
 */
namespace valdaRia.Domain.Core.Dtos;

public class JobTaskDetailManualDto
{
    /// <summary>
    /// Nullable properties are optional; non-nullable strings are initialized with default!, so
    /// they start null despite their declared type.
    /// </summary>
    public string EtaxNo { get; set; } = default!;

    public string CompanyCode { get; set; } = default!;

    public string ProductCode { get; set; } = default!;

    public string? TemplateNo { get; set; }

    public string DocumentNo { get; set; } = default!;

    public string? DocumentType { get; set; }

    /// <summary>
    /// DateDocument is a non-nullable DateTime, so a value that is never set stays
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DateDocument { get; set; }

    public string SellerNo { get; set; } = default!;

    public string SellerTaxNo { get; set; } = default!;

    public string SellerName { get; set; } = default!;

    public string BuyerNo { get; set; } = default!;

    public string BuyerTaxNo { get; set; } = default!;

    public string BuyerName { get; set; } = default!;

    public decimal Price { get; set; }

    public decimal? Discount { get; set; }

    public string? DiscountName { get; set; }

    public decimal Vat { get; set; }

    /// <summary>
    /// Null leaves VAT inclusion unspecified, which is distinct from false.
    /// </summary>
    public bool? IsVatIncluded { get; set; }

    public decimal Total { get; set; }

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

    public string CreatedBy { get; set; } = default!;

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? ErrorMessage { get; set; }

    public string? FileSalt { get; set; }

    public string? RefDocumentNo { get; set; }

    public string Pdfpath { get; set; } = default!;

    public string TaxIdSchemeId { get; set; } = default!;

    public string? Custom { get; set; }

    public long? PdfDocOneFileId { get; set; }

    public long? XmlDocOneFileId { get; set; }

    public DateTime? DateAutoSendRd { get; set; }

    /// <summary>
    /// State records for this detail; default! leaves the list null unless the payload or the
    /// caller sets it.
    /// </summary>
    public List<JobTaskDetailStateManualDto> JobTaskDetailStates { get; set; } = default!;
}
