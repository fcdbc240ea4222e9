/*
 * Defines a status by id, type and name, with last-modified fields. It exposes the job tasks and
 * job task details linked to it as collections that start empty rather than null.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Status
{
    public int StatusId { get; set; }

    public string StatusType { get; set; } = null!;

    public string StatusName { get; set; } = null!;

    public string? LastModifiedByUser { get; set; }

    public DateTime? DateLastModified { get; set; }

    public virtual ICollection<JobTaskDetail> JobTaskDetails { get; set; } = new HashSet<JobTaskDetail>();

    public virtual ICollection<JobTask> JobTasks { get; set; } = new HashSet<JobTask>();
}
