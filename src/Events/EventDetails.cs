/*
 * Holds an event's optional metadata under the same Guid as its StoredEvent, with a navigation
 * back to that event.
 */
namespace valdaRia.Domain.Core.Events;

public class EventDetails
{
    protected EventDetails() { }

    public EventDetails(Guid id, string? metadata)
    {
        EventId = id;
        Metadata = metadata;
    }

    public Guid EventId { get; set; }

    public string? Metadata { get; set; }

    public StoredEvent Event { get; set; } = default!;
}
