/*
 * Lists the DNS records a custom domain needs and whether each is verified; the model derives its
 * own verified flag from its reader entries, and MX entries split their FilterVerified string into
 * two display values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace valdaRia.Domain.Core.Models
{
    public class DnsCustomRecordModel
    {
        public string? Domain { get; set; }
        /// <summary>
        /// True only when every entry is verified; an empty list also yields true, because All over
        /// no elements returns true.
        /// </summary>
        public bool IsVerified { get => DnsRecordReaders.All(a => a.IsVerified); }
        public List<DnsRecordReader> DnsRecordReaders { get; set; }
        public DnsCustomRecordModel()
        {
            DnsRecordReaders = new List<DnsRecordReader>();
        }
    }

    public class DnsRecordReader
    {
        public int No { get; set; }
        public string? Domain { get; set; }
        public DnsClientX.DnsRecordType Type { get; set; }
        public string? Value { get; set; }
        public bool IsVerified { get; set; }
        public string? FilterVerified { get; set; }
        /// <summary>
        /// For MX records, the first space-separated token of FilterVerified, so "10 host" gives
        /// "10"; other types give an empty string, and the empty setter discards assignments.
        /// </summary>
        public string? Priority
        {
            get
            {
                if (Type != DnsClientX.DnsRecordType.MX)
                    return string.Empty;

                return FilterVerified.Split(" ")[0];
            }
            set { }
        }
        /// <summary>
        /// Second token of the same string, so "10 host" gives "host".
        /// </summary>
        public string? Verified
        {
            get
            {
                if (Type != DnsClientX.DnsRecordType.MX)
                    return string.Empty;

                return FilterVerified.Split(" ")[1];
            }
            set { }
        }
    }
}
