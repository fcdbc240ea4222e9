/*
 * Row shape for a document: company, cycle date, EtaxNo, document number and optional reference
 * number, document type, buyer number, document date, an optional password flag and the creation
 * date.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwDocument
{
    public string CompanyCode { get; set; } = null!;

    public DateTime? DateCycle { get; set; }

    public string EtaxNo { get; set; } = null!;

    public string DocumentNo { get; set; } = null!;

    public string? DocumentType { get; set; }

    public string? RefDocumentNo { get; set; }

    public string BuyerNo { get; set; } = null!;

    public DateTime DateDocument { get; set; }

    public bool? HasPassword { get; set; }

    public DateTime DateCreated { get; set; }
}
