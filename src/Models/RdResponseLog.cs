/*
 * Logs a response by its message id and the message id it refers to, with an optional conversation
 * id, response type and payload, plus a timestamp.
 */
namespace valdaRia.Domain.Core.Models;

public partial class RdResponseLog
{
    public DateTime Timestamp { get; set; }

    public string MessageId { get; set; } = null!;

    public string RefMessageId { get; set; } = null!;

    public string? ConversationId { get; set; }

    public string? ResponseType { get; set; }

    public string? Payload { get; set; }
}
