namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View Report Vat Detail
/// </summary>
public class VwReportVatDetail
{
    /// <summary>
    /// Document No
    /// </summary>
    public string DocumentNo { get; set; } = default!;

    /// <summary>
    /// Date Issued
    /// </summary>
    public DateTime DateIssued { get; set; }

    /// <summary>
    /// Customer No.
    /// </summary>
    public string CustomerNo { get; set; } = default!;

    /// <summary>
    /// Customer Tax ID
    /// </summary>
    public string? CustomerTaxId { get; set; }

    /// <summary>
    /// Customer Name
    /// </summary>
    public string CustomerName { get; set; } = default!;

    /// <summary>
    /// Total amount excluding VAT
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// VAT
    /// </summary>
    public decimal Vat { get; set; }

    /// <summary>
    /// Total amount 
    /// </summary>
    public decimal Total { get; set; }
}
