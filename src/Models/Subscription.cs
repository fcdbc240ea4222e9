/*
 * Holds a company's subscription. It stores a plan code, a client reference string, a transaction
 * limit, a status, start and end dates, and an SmsCoin balance as a decimal. Its detail rows sit
 * in a collection that starts empty.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Subscription
{
    public string SubscriptionId { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string RefClientId { get; set; } = null!;

    public string PlanCode { get; set; } = null!;

    public int LimitTransaction { get; set; }

    public int StatusId { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateModified { get; set; }

    public decimal SmsCoin { get; set; }

    public virtual ICollection<SubscriptionDetail> SubscriptionDetails { get; set; } = new HashSet<SubscriptionDetail>();
}
