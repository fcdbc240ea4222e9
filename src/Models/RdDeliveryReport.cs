/*
 * Records one delivery by conversation id and message id, with an optional success flag, a status
 * id, a message, and sent, modified and completed timestamps.
 */
namespace valdaRia.Domain.Core.Models;

public partial class RdDeliveryReport
{
    public string ConversationId { get; set; } = null!;

    public string MessageId { get; set; } = null!;

    public bool? IsSuccess { get; set; }

    public int StatusId { get; set; }

    public string? Message { get; set; }

    public DateTime DateSent { get; set; }

    public DateTime? DateModified { get; set; }

    public DateTime? DateCompleted { get; set; }
}
