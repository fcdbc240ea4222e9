/*
 * Webhook event kinds, mapped to topic strings and numbers by WebhookTopicEvent.
 */
namespace valdaRia.Domain.Core.Enums;

public enum WebhookEventType
{
    DocumentCreate = 0,
    SendRd = 1,
    SendEmail = 2,
    SendSms = 3,
}
