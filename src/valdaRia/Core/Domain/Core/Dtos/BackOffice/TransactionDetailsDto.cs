/*
 * One transaction row for the back office: document, seller, buyer, creator and status. The Rd
 * status and the auto-send and sent dates are nullable, so they can be absent.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class TransactionDetailsDto
    {
        public string DocumentNo { get; set; }
        public string DocumentType { get; set; }
        public string SellerName { get; set; }
        public string BuyerName { get; set; }
        public DateTime DateCreated { get; set; }
        public string CreatedBy { get; set; }
        public int JtdStatus { get; set; }
        public int? RdStatus { get; set; }
        public string RdStatusName { get; set; }
        public DateTime? DateAutoSendRd { get; set; }
        public DateTime? DateSentRd { get; set; }
    }
}
