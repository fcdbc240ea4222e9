/*
 * Reads only the access_token field of a D365 auth JSON response.
 */
using Newtonsoft.Json;

namespace valdaRia.Domain.Core.Models
{
    public class D365AuthResponseModel
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
    }
}
