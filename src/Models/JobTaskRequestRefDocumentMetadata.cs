/*
 * Pairs an ETaxNo with a DocumentNo as the reference document of a request.
 */
namespace valdaRia.Domain.Core.Models;

public class JobTaskRequestRefDocumentMetadata
{
    public string ETaxNo { get; set; }

    public string DocumentNo { get; set; }
}
