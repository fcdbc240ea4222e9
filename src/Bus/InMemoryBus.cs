/*
 * Routes commands and events through MediatR, saving each raised event to the event store before
 * publishing it unless its message type is DomainNotification.
 */
using MediatR;
using valdaRia.Domain.Core.Commands;
using valdaRia.Domain.Core.Events;

namespace valdaRia.Domain.Core.Bus;

public sealed class InMemoryBus : IMediatorHandler
{
    private readonly IMediator _mediator;
    private readonly IEventStore _eventStore;

    public InMemoryBus(IMediator mediator, IEventStore eventStore)
    {
        _mediator = mediator;
        _eventStore = eventStore;
    }

    public Task<bool> SendCommand<T>(T command) where T : Command
    {
        return _mediator.Send<bool>(command);
    }

    public async Task RaiseEvent<T>(T @event) where T : Event
    {
        // Events whose MessageType equals DomainNotification are published but never stored.
        if (!@event.MessageType.Equals("DomainNotification"))
            await _eventStore.Save(@event);

        await _mediator.Publish(@event);
    }
}
