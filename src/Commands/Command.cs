/*
 * Base for commands: each is a MediatR request returning bool, stamped with its creation time and
 * carrying a validation result for subclasses to set.
 */
using valdaRia.Domain.Core.Events;
using FluentValidation.Results;
using MediatR;
using ZonedDateTime;

namespace valdaRia.Domain.Core.Commands;

public abstract class Command : Message, IRequest<bool>
{
    protected Command()
    {
        Timestamp = ZonedDateTimeHelper.Now;
    }

    public DateTime Timestamp { get; private set; }

    public ValidationResult ValidationResult { get; set; } = default!;

    public abstract bool IsValid();
}
