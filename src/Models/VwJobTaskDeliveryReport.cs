/*
 * Row shape for job task delivery. It holds the company, job order, conversation id, document type
 * and Th document name, the sent and document dates, and a status id with its name.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwJobTaskDeliveryReport
{
    public string CompanyCode { get; set; } = null!;

    public string JobOrderNo { get; set; } = null!;

    public string ConversationId { get; set; } = null!;

    public string DocumentType { get; set; } = null!;

    public DateTime DateSent { get; set; }

    public DateTime DateDocument { get; set; }

    public int StatusId { get; set; }

    public string StatusName { get; set; } = null!;

    public string DocumentNameTh { get; set; } = null!;
}
