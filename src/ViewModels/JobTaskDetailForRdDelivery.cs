namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// Identifiers needed to deliver one job task to RD.
    /// </summary>
    public class JobTaskDetailForRdDelivery
    {
        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string SellerTaxNo { get; set; }
        public string ConversationId { get; set; }
    }
}
