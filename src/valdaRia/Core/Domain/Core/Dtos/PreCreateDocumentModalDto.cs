/*
 * Figures shown before a document is created: subscription and SMS flags, coin costs per document
 * and per SMS, the current balance and the total needed.
 */
namespace valdaRia.Core.Domain.Core.Dtos
{
    public class PreCreateDocumentModalDto
    {
        public bool IsSubscriptionActive { get; set; }
        public bool ProfileHasSms { get; set; }
        public decimal CoinForDocument { get; set; }
        public decimal CoinForSms { get; set; }
        public decimal CoinBalance { get; set; }
        public decimal TotalCoinNeeded { get; set; }
    }
}
