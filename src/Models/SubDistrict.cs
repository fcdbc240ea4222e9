/*
 * Holds a sub-district's code, its parent district code, its names and two EnNormalized name
 * variants. It also has a navigation to its District and to the Post rows that point back to it
 * through SubDistrictCodeNavigation.
 */
namespace valdaRia.Domain.Core.Models;

public partial class SubDistrict
{
    public string SubDistrictCode { get; set; } = null!;

    public string DistrictCode { get; set; } = null!;

    public string SubDistrictName { get; set; } = null!;

    public string SubDistrictNameEn { get; set; } = null!;

    public string SubDistrictNameEnNormalized { get; set; } = null!;

    public string SubDistrictNameEnNormalizeds { get; set; } = null!;

    public virtual District DistrictCodeNavigation { get; set; } = null!;

    public virtual ICollection<Post> Posts { get; set; } = new HashSet<Post>();
}
