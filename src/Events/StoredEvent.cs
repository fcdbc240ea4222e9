/*
 * Event record for persistence: each public constructor assigns a new time-ordered Guid and a
 * matching EventDetails, and fluent setters add the user, the aggregate id and a replacement
 * timestamp.
 */
namespace valdaRia.Domain.Core.Events;

public class StoredEvent : Event
{
    public StoredEvent(string messageType, EventTypes eventType, string customMessage, dynamic data)
        : base(eventType)
    {
        // Version 7 Guids begin with a timestamp, so ids sort roughly by creation time.
        Id = Guid.CreateVersion7();
        // Overrides the runtime class name set by Message, so the stored type is the caller's
        // label.
        MessageType = messageType;
        EventType = eventType;
        Message = customMessage;
        ExtendedData = data;

        // Need to have empty data
        Details = new EventDetails(Id, null);
    }

    /// <summary>
    /// This overload keeps request context fields and stores data as the details' metadata instead
    /// of ExtendedData.
    /// </summary>
    public StoredEvent(string messageType, EventTypes eventType, string customMessage, string localIpAddress, string remoteIpAddress, string userAgent, string deviceInfo, string data)
        : base(eventType)
    {
        Id = Guid.CreateVersion7();
        MessageType = messageType;
        EventType = eventType;
        Message = customMessage;

        LocalIpAddress = localIpAddress;
        RemoteIpAddress = remoteIpAddress;
        UserAgent = userAgent;
        DeviceInfo = deviceInfo;

        Details = new EventDetails(Id, data);
    }

    /// <summary>
    /// Returns this so the call can be chained after construction.
    /// </summary>
    public StoredEvent SetUser(string user)
    {
        User = user;
        return this;
    }

    // EF Constructor
    protected StoredEvent() { }

    public Guid Id { get; private set; }
    public string? LocalIpAddress { get; set; }
    public string? RemoteIpAddress { get; set; }
    public string? UserAgent { get; set; }
    public string? DeviceInfo { get; set; }
    public string User { get; private set; } = default!;
    public EventDetails Details { get; set; } = default!;

    public StoredEvent ReplaceTimeStamp(in DateTime timeStamp)
    {
        Timestamp = timeStamp;
        return this;
    }

    public StoredEvent SetAggregate(string aggregateId)
    {
        AggregateId = aggregateId;
        return this;
    }
}
