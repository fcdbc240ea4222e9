/*
 * Carries the Where, Order and Paging text of a query as three separate strings.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class SyncfusionDataAdapterStatement
    {
        public string Where { get; set; }
        public string Order { get; set; }
        public string Paging { get; set; }
    }
}
