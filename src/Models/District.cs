/*
 * Represents a district within a province, with its code, names and a normalized English name,
 * linked to its province and its set of subdistricts.
 */
using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models
{
    public class District
    {
        public District()
        {
            // Starts with an empty set so SubDistricts is not null on a new instance.
            SubDistricts = new HashSet<SubDistrict>();
        }

        public string? DistrictCode { get; set; } = null!;
        public string? ProvinceCode { get; set; }
        public string? DistrictName { get; set; }
        public string? DistrictNameEn { get; set; }
        public string? DistrictNameEnNormalized { get; set; }

        public virtual Province? ProvinceCodeNavigation { get; set; }
        public virtual ICollection<SubDistrict> SubDistricts { get; set; }
    }
}
