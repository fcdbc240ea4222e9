/*
 * Carries per-company counts of jobs, SMS messages and emails, keyed by company code.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class CompanyTransactionViewModel
    {
        public string CompanyCode { get; set; }
        public int JobQty { get; set; }
        public int SmsQty { get; set; }
        public int EmailQty { get; set; }
    }
}
