/*
 * Holds one client's job, SMS and email counts for a date range.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class ReportTransactionViewModel
    {
        public int ClientId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int JobQty { get; set; }
        public int SmsQty { get; set; }
        public int EmailQty { get; set; }
    }
}
