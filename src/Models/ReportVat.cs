/*
 * One VAT report row per job order and cycle: a transaction quantity with decimal price, VAT and
 * amount totals. The class computes nothing, so TotalAmount is stored as given.
 */
namespace valdaRia.Domain.Core.Models;

public partial class ReportVat
{
    public string? JobOrderNo { get; set; }

    public string? CompanyCode { get; set; }

    public string? ProductCode { get; set; }

    public string? TemplateNo { get; set; }

    public int JobType { get; set; }

    public int TransactionQty { get; set; }

    public decimal TotalPrice { get; set; }

    public decimal TotalVat { get; set; }

    public decimal TotalAmount { get; set; }

    public DateTime DateCycle { get; set; }

    public DateTime DateCreated { get; set; }
}
