/*
 * Base for commands and events; MessageType defaults to the runtime class name, not the base class
 * name.
 */
using MediatR;

namespace valdaRia.Domain.Core.Events;

public abstract class Message : IRequest
{
    public string MessageType { get; protected set; } = default!;
    public string? AggregateId { get; protected set; }

    protected Message()
    {
        MessageType = GetType().Name;
    }
}
