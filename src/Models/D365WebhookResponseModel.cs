/*
 * Receives a webhook subscription result: its id, client state, expiry time and OData entity tag.
 */
using Newtonsoft.Json;
using System;

namespace valdaRia.Domain.Core.Models
{
    public class D365WebhookResponseModel
    {
        /// <summary>
        /// Maps a JSON key that is not a valid C# identifier.
        /// </summary>
        [JsonProperty("@odata.etag")]
        public string? ODataETag { get; set; }
        public string? SubscriptionId { get; set; }
        public string? ClientState { get; set; }
        public DateTime ExpirationDateTime { get; set; }
    }
}
