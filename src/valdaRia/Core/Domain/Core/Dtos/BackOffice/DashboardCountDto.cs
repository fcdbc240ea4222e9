/*
 * Dashboard counters: a total plus success, queuing, error and cancelled counts.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class DashboardCountDto
    {
        public int Total { get; set; }
        public int Success { get; set; }
        public int Queuing { get; set; }
        public int Error { get; set; }
        public int Cancel { get; set; }
    }
}
