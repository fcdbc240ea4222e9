/*
 * Header for a manually created job task, carrying identifiers, counts, status and audit fields,
 * and the list of detail records it contains.
 */
namespace valdaRia.Domain.Core.Dtos;

public class JobTaskManualDto
{
    public string EtaxNo { get; set; } = default!;

    public Guid? JobTaskRequestId { get; set; }

    public string CompanyCode { get; set; } = default!;

    public string CompanyProfileCode { get; set; } = default!;

    public string ProductCode { get; set; } = default!;

    public string? TemplateNo { get; set; }

    public bool JobType { get; set; }

    public string JobOrderNo { get; set; } = default!;

    public int CountFile { get; set; }

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    public string CreatedBy { get; set; } = default!;

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? ErrorMessage { get; set; }

    /// <summary>
    /// SuccessQty and FailQty are plain counters; nothing here ties them to CountFile or to the
    /// number of details.
    /// </summary>
    public int SuccessQty { get; set; }

    public int FailQty { get; set; }

    public DateTime? DateCycle { get; set; }

    public int WorkingFlag { get; set; }

    public string? DataFileName { get; set; }

    public int? CompleteFlag { get; set; }

    /// <summary>
    /// Each detail carries its own state list, so a task forms a three-level tree of task, details
    /// and states.
    /// </summary>
    public List<JobTaskDetailManualDto> JobTaskDetails { get; set; } = default!;
}
