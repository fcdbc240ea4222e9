/*
 * Holds the criteria for a report export: an optional date range, a keyword, and arrays of product
 * codes, document codes and status values. Any of these may be left null.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class ReportQueryXlsx
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string[] ProductCode { get; set; }
        public string[] DocumentCode { get; set; }
        public int[] StatusGroup { get; set; }
        public string[] RdStatus { get; set; }
        public string Keyword { get; set; }
        public int[] PdfStatus { get; set; }
        public int[] XmlStatus { get; set; }
        public int[] EmailDeliveryStatus { get; set; }
        public int[] SmsDeliveryStatus { get; set; }
        public int[] TransferRdStatus { get; set; }
    }
}
