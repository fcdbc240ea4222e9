namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// Job totals with a percentage and a breakdown of amounts by type.
    /// </summary>
    public class JobSummaryReportModel
    {
        public long TotalAmount { get; set; }
        public double Percentage { get; set; }
        public long TotalByTime { get; set; }
        public List<JobSummaryAmountReportModel> Amounts { get; set; }
    }

    /// <summary>
    /// Amount for one job type.
    /// </summary>
    public class JobSummaryAmountReportModel
    {
        public int Type { get; set; }
        public long Value { get; set; }
    }
}
