/*
 * Coin figures for an Excel batch before creation: per-seller subscription and SMS flags with coin
 * costs, and a response holding the balance, the total needed and the seller list.
 */
namespace valdaRia.Core.Domain.Core.Dtos
{
    public class PreCreateDocumentExcelDto
    {
        public string CompanyCode { get; set; }
        public bool IsSubscriptionActive { get; set; }
        public bool ProfileHasSms { get; set; }
        public decimal CoinForDocument { get; set; }
        public decimal CoinForSms { get; set; }
        /// <summary>
        /// Coin total for this one seller, kept apart from the batch-wide TotalCoinNeeded.
        /// </summary>
        public decimal TotalCoinPerCompany { get; set; }
    }

    public class PreCreateDocumentExcelResponseDto
    {
        public decimal CoinBalance { get; set; }
        public decimal TotalCoinNeeded { get; set; }
        public IEnumerable<PreCreateDocumentExcelDto> Sellers { get; set; }
    }
}
