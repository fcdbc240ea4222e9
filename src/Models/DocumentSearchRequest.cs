/*
 * Search criteria for a document lookup by seller tax number, type and number, with flags for
 * exact matching, excluding referred documents, including items and referring by TIV.
 */
using Newtonsoft.Json;

namespace valdaRia.Domain.Core.Models
{
    public class DocumentSearchRequest
    {
        /// <summary>
        /// Explicit names keep the camelCase JSON keys whatever the serializer naming settings are.
        /// </summary>
        [JsonProperty("sellerTaxNo")]
        public string SellerTaxNo { get; set; }
        [JsonProperty("documentType")]
        public string DocumentType { get; set; }
        [JsonProperty("documentNo")]
        public string DocumentNo { get; set; }
        [JsonProperty("searchExact")]
        public bool SearchExact { get; set; }
        [JsonProperty("excludeReferredDocument")]
        public bool ExcludeReferredDocument { get; set; }
        [JsonProperty("includeItems")]
        public bool IncludeItems { get; set; }
        [JsonProperty("referByTIV")]
        public bool ReferByTIV { get; set; }
    }
}
