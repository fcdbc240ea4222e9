using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models;

public partial class District
{
    /// <summary>
    /// Middle level of the address hierarchy under a province.
    /// </summary>
    public string DistrictCode { get; set; } = null!;

    public string ProvinceCode { get; set; } = null!;

    public string DistrictName { get; set; } = null!;

    public string DistrictNameEn { get; set; } = null!;

    public string DistrictNameEnNormalized { get; set; } = null!;

    /// <summary>
    /// Collection expression initializer, so the set is empty rather than null before loading.
    /// </summary>
    public virtual ICollection<SubDistrict> SubDistricts { get; set; } = [];

    public virtual Province ProvinceCodeNavigation { get; set; } = null!;
}
