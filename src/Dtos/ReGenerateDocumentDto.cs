/*
 * Selects documents to regenerate by date range, with optional eTax number, company and status,
 * plus a flag for job task details.
 */
namespace valdaRia.Domain.Core.Dtos;

public class ReGenerateDocumentDto
{
    public string? EtaxNo { get; set; }

    public bool IsReGenerateJobTaskDetail { get; set; }

    public string? CompanyCode { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public int? StatusId { get; set; }
}
