/*
 * Holds a province's code, its names and an EnNormalized name variant, plus its districts in a
 * collection that starts empty rather than null.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Province
{
    public string ProvinceCode { get; set; } = null!;

    public string ProvinceName { get; set; } = null!;

    public string ProvinceNameEn { get; set; } = null!;

    public string ProvinceNameEnNormalized { get; set; } = null!;

    public virtual ICollection<District> Districts { get; set; } = new HashSet<District>();
}
