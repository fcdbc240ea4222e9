using MediatR;

namespace valdaRia.Domain.Core.Notifications;

/// <summary>
/// Receives the published DomainNotifications and tells whether any are pending.
/// </summary>
public interface IDomainNotificationHandler : INotificationHandler<DomainNotification>, IDisposable
{
    bool HasNotifications();

    void Clear();
}
