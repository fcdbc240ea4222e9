/*
 * Pairs a company code with a start and end date range.
 */
namespace valdaRia.Domain.Core.Models;

public partial class SendAllJobDetail
{
    public string CompanyCode { get; set; } = null!;

    public DateTime DateStart { get; set; }

    public DateTime DateEnd { get; set; }
}
