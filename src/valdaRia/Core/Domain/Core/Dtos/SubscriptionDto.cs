/*
 * Describes a subscription: its plan, transaction limit, status and date range, plus details
 * holding coin amounts. CoinVolume lists quantity bands, each with a StartQty, an EndQty and a
 * Coin amount, next to a flat per-transaction coin and an SMS coin. SubscriptionDetailItemsDto
 * lists the items of a plan.
 */
namespace valdaRia.Core.Domain.Core.Dtos
{
    public class SubscriptionCoinVolumeDto
    {
        public int StartQty { get; set; }
        public int EndQty { get; set; }
        public decimal Coin { get; set; }
    }

    public class SubscriptionDetailDto
    {
        public string SubscriptionId { get; set; }
        public List<SubscriptionCoinVolumeDto> CoinVolume { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateModified { get; set; }
        public decimal SmsCoin { get; set; }
        public decimal CoinPerTrans { get; set; }
    }

    public class SubscriptionDetailItemsDto
    {
        public int Id { get; set; }
        public string PlanCode { get; set; }
        public int Type { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// IsActive is an int here, not a bool.
        /// </summary>
        public int IsActive { get; set; }
    }

    public class SubscriptionDto
    {
        /// <summary>
        /// RefClientId is a string here, unlike the int used on the company models.
        /// </summary>
        public string RefClientId { get; set; }
        public string PlanCode { get; set; }
        public int LimitTransaction { get; set; }
        public int StatusId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateModified { get; set; }
        public SubscriptionDetailDto SubscriptionDetails { get; set; }
    }
}
