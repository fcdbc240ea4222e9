/*
 * One status record of a manual job task detail, naming the eTax number, company, product,
 * template and document it belongs to, with its status, audit times and an optional error.
 */
namespace valdaRia.Domain.Core.Dtos;

public class JobTaskDetailStateManualDto
{
    public string EtaxNo { get; set; } = default!;

    public string CompanyCode { get; set; } = default!;

    public string ProductCode { get; set; } = default!;

    public string? TemplateNo { get; set; }

    public string DocumentNo { get; set; } = default!;

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    public string CreatedBy { get; set; } = default!;

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? ErrorMessage { get; set; }
}
