/*
 * Records the processing state of one job task detail: identifying codes, a status link, audit
 * stamps, completion time and any error text.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class JobTaskDetailState
{
    public string? EtaxNo { get; set; }

    public string? CompanyCode { get; set; }

    public string? ProductCode { get; set; }
    public string? TemplateNo { get; set; }
    public string? DocumentNo { get; set; }

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    /// <summary>
    /// null! only quiets nullable analysis; the value stays null until something assigns it.
    /// </summary>
    public string CreatedBy { get; set; } = null!;

    public DateTime? DateModified { get; set; }

    public string ModifiedBy { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? ErrorMessage { get; set; }

    public virtual JobTaskDetail JobTaskDetail { get; set; }

    public virtual Status Status { get; set; } = null!;
}
