/*
 * Holds the notification URL, resource and client state for a webhook subscription request.
 */
namespace valdaRia.Domain.Core.Models
{
    public class D365WebhookRequestModel
    {
        public string? NotificationUrl { get; set; }
        public string? Resource { get; set; }
        public string? ClientState { get; set; }
    }
}
