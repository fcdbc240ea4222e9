namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View Report Vat
/// </summary>
public class VwReportVat
{
    /// <summary>
    /// Job Order No
    /// </summary>
    public string? JobOrderNo { get; set; }

    /// <summary>
    /// Company Code
    /// </summary>
    public string CompanyCode { get; set; } = default!;

    /// <summary>
    /// Product Code
    /// </summary>
    public string ProductCode { get; set; } = default!;

    /// <summary>
    /// Template No.
    /// </summary>
    public string? TemplateNo { get; set; }

    /// <summary>
    /// Job Type
    /// </summary>
    public int JobType { get; set; }

    /// <summary>
    /// Transaction Qty
    /// </summary>
    public int TransactionQty { get; set; }

    /// <summary>
    /// Total amount excluding VAT
    /// </summary>
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// VAT
    /// </summary>
    public decimal TotalVat { get; set; }

    /// <summary>
    /// Total amount 
    /// </summary>
    public decimal TotalAmount { get; set; }

    /// <summary>
    /// Date Cycle
    /// </summary>
    public DateTime DateCycle { get; set; }

    /// <summary>
    /// Date Created
    /// </summary>
    public DateTime DateCreated { get; set; }

    /// <summary>
    /// Product Name
    /// </summary>
    public string ProductName { get; set; } = default!;
}
