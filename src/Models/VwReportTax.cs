namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View Report Tax
/// </summary>
public class VwReportTax
{
    /// <summary>
    /// Company Code
    /// </summary>
    public string CompanyCode { get; set; } = default!;

    /// <summary>
    /// Document No
    /// </summary>
    public string DocumentNo { get; set; } = default!;

    /// <summary>
    /// Date Document
    /// </summary>
    public DateTime DateDocument { get; set; }

    /// <summary>
    /// Customer Name
    /// </summary>
    public string? BuyerName { get; set; }

    /// <summary>
    /// Branch No
    /// </summary>
    public string? BranchNo { get; set; }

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
