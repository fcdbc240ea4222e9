/*
 * Row shape summarising a job task: job order number, bool job type, status id and name, file
 * count, and creation and completion dates.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwJobTask
{
    public string JobOrderNo { get; set; } = null!;

    public bool JobType { get; set; }

    public int StatusId { get; set; }

    public string StatusName { get; set; } = null!;

    public int CountFile { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateCompleted { get; set; }
}
