/*
 * Row shape for one job, identified by company, product, template and cycle, in which every field
 * is nullable. It holds success and fail counts, account, print, paper, return, no-print, rerun
 * and archive-only quantities, and print dates. It also has a total quantity and email counts and
 * dates.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwValdaRiaJobTask
{
    public string? CompanyCode { get; set; }

    public string? ProductCode { get; set; }

    public string? TemplateNo { get; set; }

    public string? Cycle { get; set; }

    public string? JobOrderNo { get; set; }

    public int? SuccessQty { get; set; }

    public int? FailQty { get; set; }

    public DateTime? DateCreated { get; set; }

    public DateTime? DateCompleted { get; set; }

    public int? AccountQty { get; set; }

    public int? PrintQty { get; set; }

    public int? PaperQty { get; set; }

    public int? ReturnQty { get; set; }

    public int? NoPrintQty { get; set; }

    /// <summary>
    /// IsJobTest is a nullable bool, so a row can be true, false or unset.
    /// </summary>
    public bool? IsJobTest { get; set; }

    public int? RerunQty { get; set; }

    public int? ArchiveOnlyQty { get; set; }

    public DateTime? DatePrintCreated { get; set; }

    public DateTime? DatePrintReceived { get; set; }

    public DateTime? DatePrintApproved { get; set; }

    public DateTime? DatePrintCompleted { get; set; }

    /// <summary>
    /// TotalQty is stored, not computed from the other quantities. Like every count here it is
    /// int?, so a missing value reads null, not 0.
    /// </summary>
    public int? TotalQty { get; set; }

    public int? TotalEmailQty { get; set; }

    public int? EmailSuccessQty { get; set; }

    public int? EmailFailQty { get; set; }

    public DateTime? DateEmailCreated { get; set; }

    public DateTime? DateEmailSent { get; set; }

    public DateTime? DateEmailCompleted { get; set; }
}
