namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View Report Date Document
/// </summary>
public class VwReportDateDocument
{
    /// <summary>
    /// Company code
    /// </summary>
    public string CompanyCode { get; }

    /// <summary>
    /// Company name
    /// </summary>
    public string CompanyName { get; }

    /// <summary>
    /// Product code
    /// </summary>
    public string ProductCode { get; }

    /// <summary>
    /// Template No.
    /// </summary>
    public string TemplateNo { get; }

    /// <summary>
    /// Product name
    /// </summary>
    public string ProductName { get; }

    /// <summary>
    /// Date document
    /// </summary>
    public DateTime DateDocument { get; }

    /// <summary>
    /// Transaction quantity
    /// </summary>
    public int TransactionQty { get; }

    /// <summary>
    /// Total price
    /// </summary>
    public decimal TotalPrice { get; }

    /// <summary>
    /// Total amount
    /// </summary>
    public decimal TotalAmount { get; }

    /// <summary>
    /// Total VAT
    /// </summary>
    public decimal TotalVat { get; }
}
