using MediatR;

namespace valdaRia.Domain.Core.Events;

/// <summary>
/// Events are MediatR notifications, so Publish passes each one to every registered handler.
/// </summary>
public abstract class Event : Message, INotification
{
    public DateTime Timestamp { get; protected set; }
    public EventTypes EventType { get; set; }
    public string? Message { get; set; }

    protected Event() { }

    /// <summary>
    /// Timestamp is set only by this constructor; the parameterless one leaves it at
    /// default(DateTime).
    /// </summary>
    protected Event(EventTypes eventType)
    {
        EventType = eventType;
        Timestamp = DateTime.UtcNow;
    }

    /// <summary>
    /// Used for holding extra values when saving this event.
    /// </summary>
    public dynamic ExtendedData { get; set; } = default!;
}
