namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View wvSmsdeliveryReports
/// </summary>
public class VwSmsdeliveryReport
{
    /// <summary>
    /// eTax No
    /// </summary>
    public string EtaxNo { get; set; } = default!;

    /// <summary>
    /// Company Code
    /// </summary>
    public string CompanyCode { get; set; } = default!;

    /// <summary>
    /// Product Code
    /// </summary>
    public string ProductCode { get; set; } = default!;

    /// <summary>
    /// Date Sent
    /// </summary>
    public DateTime DateSent { get; set; }

    /// <summary>
    /// SMS Tel No
    /// </summary>
    public string SmstelNo { get; set; } = default!;

    /// <summary>
    /// Document No
    /// </summary>
    public string DocumentNo { get; set; } = default!;

    /// <summary>
    /// Document Type
    /// </summary>
    public string DocumentType { get; set; } = default!;

    /// <summary>
    /// Product Name
    /// </summary>
    public string ProductName { get; set; } = default!;

    /// <summary>
    /// Date Completed
    /// </summary>
    public DateTime? DateCompleted { get; set; }

    /// <summary>
    /// SMS Status Id
    /// </summary>
    public int SmsstatusId { get; set; }

    /// <summary>
    /// Ref Document No
    /// </summary>
    public string? RefDocumentNo { get; set; }

    /// <summary>
    /// Date Cycle
    /// </summary>
    public DateTime? DateCycle { get; set; }
}
