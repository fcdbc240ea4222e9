/*
 * Row shape that joins an email send with its document and product. It holds the recipient
 * address, a required StatusId and an optional EmailStatusId, a message, sender and document type,
 * sent and completed dates, the job order, product name, reference document and cycle date.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwEmailReport
{
    public string EtaxNo { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string DocumentNo { get; set; } = null!;

    public string EmailAddress { get; set; } = null!;

    public int StatusId { get; set; }

    public string? Message { get; set; }

    public string? SendBy { get; set; }

    public string? DocumentType { get; set; }

    public int? EmailStatusId { get; set; }

    public string? Expr1 { get; set; }

    public DateTime DateSent { get; set; }

    public string CompanyCode { get; set; } = null!;

    public DateTime? DateCompleted { get; set; }

    public string JobOrderNo { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string? RefDocumentNo { get; set; }

    public DateTime? DateCycle { get; set; }
}
