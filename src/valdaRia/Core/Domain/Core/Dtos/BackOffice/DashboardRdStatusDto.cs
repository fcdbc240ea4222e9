/*
 * Dashboard counts per Rd status: scheduled, pending, success and rejected.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class DashboardRdStatusDto
    {
        public int Scheduled { get; set; }
        public int Pending { get; set; }
        public int Success { get; set; }
        public int Rejected { get; set; }
    }
}
