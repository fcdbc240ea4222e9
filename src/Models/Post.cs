/*
 * Links a post code to a sub-district code, with a required navigation to that SubDistrict.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Post
{
    public string PostCode { get; set; } = null!;

    public string SubDistrictCode { get; set; } = null!;

    public virtual SubDistrict SubDistrictCodeNavigation { get; set; } = null!;
}
