/*
 * Row shape for one document within a job: job order, document number, company name, status id,
 * and creation and completion dates.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwJobTaskDetail
{
    public string JobOrderNo { get; set; } = null!;

    public string DocumentNo { get; set; } = null!;

    public string CompanyName { get; set; } = null!;

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateCompleted { get; set; }
}
