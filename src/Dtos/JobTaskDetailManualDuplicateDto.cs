/*
 * Reports a duplicated document number, found either in the payload or in the database, together
 * with its document type and error message.
 */
using valdaRia.Domain.Core.Enums;

namespace valdaRia.Domain.Core.Dtos;

public class JobTaskDetailManualDuplicateDto
{
    public JobTaskManualDuplicateType DuplicateType { get; set; }

    public string DocumentNo { get; set; } = default!;

    public string? DocumentType { get; set; }

    public string ErrorMessage { get; set; } = default!;
}
