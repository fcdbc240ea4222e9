namespace valdaRia.Domain.Core.Models;

public partial class RequestLogDetail
{
    /// <summary>
    /// One document inside a request; GroupId ties detail rows from the same request together.
    /// </summary>
    public long Id { get; set; }

    public DateTime DateCreated { get; set; }

    public string RawData { get; set; } = null!;

    public string EtaxNo { get; set; } = null!;

    /// <summary>
    /// ใช้ในการอ้างอิงกลับมา
    /// </summary>
    public string DocumentNo { get; set; } = null!;

    /// <summary>
    /// A plain string, with no navigation back to RequestLog.
    /// </summary>
    public string GroupId { get; set; } = null!;

    /// <summary>
    /// Non-nullable, unlike RequestLog.IsSuccess, so every detail row must record a result.
    /// </summary>
    public bool IsSuccess { get; set; }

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
    /// Required text, so store an empty string when no message exists.
    /// </summary>
    public string Message { get; set; } = null!;

    /// <summary>
    /// Ignore navigation only. Can be management by Context.SaveChanges
    /// </summary>
    public virtual JobTaskDetail JobTaskDetail { get; set; } = null!;
}
