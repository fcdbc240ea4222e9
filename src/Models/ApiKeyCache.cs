/*
 * Cached copy of API key fields, with IsActive as a plain bool and a CacheExpiration time for the
 * cached entry.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class ApiKeyCache
    {
        public string HashedKey { get; set; }

        public string CompanyCode { get; set; }

        public int ApiKeyId { get; set; }

        public string TokenName { get; set; }

        public bool IsActive { get; set; }

        public DateTime CacheExpiration { get; set; }
    }
}
