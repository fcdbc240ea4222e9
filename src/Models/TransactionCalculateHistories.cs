/*
 * Stores one calculation for a company over a date range. It records the transaction and
 * OverTransaction counts with their prices and a total, plus optional customer, company name and
 * package text. All counts and prices are ints, so fractional amounts cannot be held.
 */
namespace valdaRia.Domain.Core.Models;

public partial class TransactionCalculateHistories
{
    public int Id { get; set; }

    public string CompanyCode { get; set; } = null!;

    public DateTime DateStart { get; set; }

    public DateTime DateEnd { get; set; }

    public int Transaction { get; set; }

    public int TransactionPrice { get; set; }

    public int OverTransaction { get; set; }

    public int OverTransactionPrice { get; set; }

    public int Total { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CustomerCode { get; set; }

    public string? CompanyName { get; set; }

    public string? Package { get; set; }
}
