/*
 * Base for command handlers: raises validation and error notifications on the bus, and commits the
 * unit of work only when no notifications are pending.
 */
using valdaRia.Domain.Core.Bus;
using valdaRia.Domain.Core.Interfaces;
using valdaRia.Domain.Core.Notifications;
using MediatR;

namespace valdaRia.Domain.Core.Commands;

public class CommandHandler
{
    private readonly IUnitOfWork uow;
    public readonly IMediatorHandler Bus;
    private readonly IDomainNotificationHandler _notifications;

    public CommandHandler(IUnitOfWork uow, IMediatorHandler bus, IDomainNotificationHandler notifications)
    {
        this.uow = uow;
        _notifications = notifications;
        this.Bus = bus;
    }

    protected void NotifyValidationErrors(Command message)
    {
        if (message == null)
            return;

        // Each validation error becomes its own DomainNotification tagged with the command's
        // MessageType, so ValidationResult must be set before this is called.
        foreach (var error in message.ValidationResult.Errors)
        {
            Bus.RaiseEvent(new DomainNotification(message.MessageType, error.ErrorMessage));
        }
    }

    protected void NotifyError(string messageType, string errorMessage)
    {
        Bus.RaiseEvent(new DomainNotification(messageType, errorMessage));
    }

    public void ClearChangeTracker<T>(T entity)
    {
        uow.ClearChangeTracker(entity);
    }

    public async Task<bool> Commit()
    {
        // Any pending notification aborts the commit and clears the list, so the next command
        // starts with none.
        if (_notifications.HasNotifications())
        {
            ClearNotification();
            return false;
        }

        if (await uow.Commit())
        {
            return true;
        }

        // A failed save is reported as a notification under the Commit message type, and the
        // method returns false.
        await Bus.RaiseEvent(new DomainNotification("Commit", "We had a problem during saving your data."));

        return false;
    }

    protected void ClearNotification()
    {
        _notifications.Clear();
    }
}
