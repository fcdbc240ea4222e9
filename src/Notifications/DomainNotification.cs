using valdaRia.Domain.Core.Events;

namespace valdaRia.Domain.Core.Notifications;

/// <summary>
/// A message raised while a command runs, such as a validation error, under a key.
/// </summary>
public class DomainNotification : Event
{
    public DomainNotification(string key, string value)
    {
        Key = key;
        Value = value;
    }

    public string Key { get; private set; }

    public string Value { get; private set; }
}
