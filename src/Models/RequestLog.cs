namespace valdaRia.Domain.Core.Models;

public partial class RequestLog
{
    /// <summary>
    /// One inbound request, holding its raw payload and outcome.
    /// </summary>
    public long Id { get; set; }

    public string Action { get; set; } = null!;

    public string IpAddress { get; set; } = null!;

    public DateTime DateCreated { get; set; }

    public string RawData { get; set; } = null!;

    public string EtaxNo { get; set; } = null!;

    public bool? IsBatch { get; set; }

    /// <summary>
    /// Null means the outcome was not set, separate from failure.
    /// </summary>
    public bool? IsSuccess { get; set; }

    /// <summary>
    /// ไว้สำหรับ Validate เท่านั้น ไม่มีการ Get ค่า
    /// </summary>
    public bool? Validate { get; set; }

    /// <summary>
    /// ไว้สำหรับ Validate เท่านั้น ไม่มีการ Get ค่า
    /// </summary>
    public bool? ValidateEmail { get; set; }

    /// <summary>
    /// ไว้สำหรับ Validate เท่านั้น ไม่มีการ Get ค่า
    /// </summary>
    public bool? ValidateSms { get; set; }

    /// <summary>
    /// Required, so an empty string rather than null is needed when there is nothing to report.
    /// </summary>
    public string Message { get; set; } = null!;
}
