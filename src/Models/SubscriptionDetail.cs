/*
 * One detail row of a subscription. It keeps coin volumes as a JSON string and has a required
 * navigation back to its Subscription.
 */
namespace valdaRia.Domain.Core.Models;

public partial class SubscriptionDetail
{
    public string SubscriptionDetailId { get; set; } = null!;

    public string SubscriptionId { get; set; } = null!;

    public string CoinVolumeJson { get; set; } = null!;

    public DateTime DateCreated { get; set; }

    public DateTime? DateModified { get; set; }

    public virtual Subscription Subscription { get; set; } = null!;
}
