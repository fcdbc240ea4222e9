/*
 * Persists an event; InMemoryBus calls it before publishing.
 */
namespace valdaRia.Domain.Core.Events;

public interface IEventStore
{
    Task Save<T>(T theEvent) where T : Event;
}
