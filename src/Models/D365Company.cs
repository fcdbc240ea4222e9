/*
 * Models D365 company records and the JSON list response that wraps them. The response maps
 * "@odata.etag" by an explicit JsonProperty name and holds the companies in Value. The other
 * properties rely on Newtonsoft's default name matching, which ignores case.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models
{
    public class D365Company
    {
        public string Id { get; set; }
        public string SystemVersion { get; set; }
        public int Timestamp { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string BusinessProfileId { get; set; }
        public DateTime SystemCreatedAt { get; set; }
        public string SystemCreatedBy { get; set; }
        public DateTime SystemModifiedAt { get; set; }
        public string SystemModifiedBy { get; set; }
    }

    public class D365CompanyResponseModel
    {
        [JsonProperty("@odata.etag")]
        public string ODataETag { get; set; }
        /// <summary>
        /// Null when the JSON has no value field, because no default list is set here.
        /// </summary>
        public List<D365Company> Value { get; set; }
    }
}
