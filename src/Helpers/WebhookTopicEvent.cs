using valdaRia.Domain.Core.Enums;

namespace valdaRia.Domain.Core.Helpers;

/// <summary>
/// Webhook topic event constants.
/// </summary>
public static class WebhookTopicEvent
{
    /// <summary>
    /// Document creation
    /// 11 + 0
    /// </summary>
    public const string DocumentCreate = "document.create";

    /// <summary>
    /// Send RD request
    /// 8 + 11
    /// </summary>
    public const string ActivitySendRd = "activity.send_rd";

    /// <summary>
    /// Send email request
    /// 8 + 12
    /// </summary>
    public const string ActivitySendEmail = "activity.send_email";

    /// <summary>
    /// Send sms request
    /// 8 + 13
    /// </summary>
    public const string ActivitySendSms = "activity.send_sms";

    /// <summary>
    /// GetTopicEventNumbers
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public static (int, int) GetTopicEventNumbers(WebhookEventType type)
    {
        // Each pair matches the number note on the constant it maps to, for example SendEmail
        // gives (8, 12); any value not listed here throws.
        return type switch
        {
            WebhookEventType.DocumentCreate => (11, 0),

            WebhookEventType.SendRd => (8, 11),

            WebhookEventType.SendEmail => (8, 12),

            WebhookEventType.SendSms => (8, 13),

            _ => throw new ArgumentOutOfRangeException(nameof(type), $"Unknown webhook event type: {type}")
        };
    }

    /// <summary>
    /// GetTopicEventString
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public static string GetTopicEventString(WebhookEventType type)
    {
        // The switch must list the same cases as GetTopicEventNumbers, so a new WebhookEventType
        // member needs an arm in both methods or it throws at runtime.
        return type switch
        {
            WebhookEventType.DocumentCreate => DocumentCreate,

            WebhookEventType.SendRd => ActivitySendRd,

            WebhookEventType.SendEmail => ActivitySendEmail,

            WebhookEventType.SendSms => ActivitySendSms,

            _ => throw new ArgumentOutOfRangeException(nameof(type), $"Unknown webhook event type: {type}")
        };
    }
}
