/*
 * Extends JobTaskRequests, hiding its string RefDocumentMetadata behind a typed object of the same
 * name.
 */
namespace valdaRia.Domain.Core.Models;

public class JobTaskRequestDto : JobTaskRequests
{
    public JobTaskRequestRefDocumentMetadata RefDocumentMetadata { get; set; }
}
