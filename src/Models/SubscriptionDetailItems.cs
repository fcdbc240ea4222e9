/*
 * Lists an item by code and name under a plan code and an int type. IsActive here is an int, not a
 * bool.
 */
namespace valdaRia.Domain.Core.Models;

public partial class SubscriptionDetailItems
{
    public int Id {get; set;}
    public string PlanCode { get; set; } = null!;
    public int Type { get; set; }
    public string ItemCode { get; set; } = null!;
    public string ItemName { get; set; } = null!;
    public int IsActive { get; set; }
}
