/*
 * Report data for one entity, identified by code, symbol and name, with its points stored as
 * string X and Y pairs.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class TransactionReportModel
    {
        public string Code { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public List<TransactionReportItemModel> Items { get; set; }
    }

    public class TransactionReportItemModel
    {
        public string AxisX { get; set; }
        public string AxisY { get; set; }
    }
}
