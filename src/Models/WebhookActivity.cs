namespace valdaRia.Domain.Core.Models;

/// <summary>
/// Webhook activity log table
/// </summary>
public class WebHookActivity
{
    /// <summary>
    /// Primary Key (auto identity)
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// eTax number
    /// </summary>
    public string EtaxNo { get; set; } = default!;

    /// <summary>
    /// Document number
    /// </summary>
    public string? DocumentNo { get; set; }

    /// <summary>
    /// Event type (document.create)
    /// </summary>
    public string? EventType { get; set; }

    /// <summary>
    /// Webhook end point
    /// </summary>
    public string WebhookUrl { get; set; } = default!;

    /// <summary>
    /// Payload sent to user
    /// </summary>
    public string RequestPayload { get; set; } = default!;

    /// <summary>
    /// Response body return
    /// </summary>
    public string? ResponseBody { get; set; }

    /// <summary>
    /// Http status code return
    /// </summary>
    public int? HttpStatusCode { get; set; }

    /// <summary>
    /// Retry count
    /// </summary>
    public int RetryCount { get; set; }

    /// <summary>
    /// Final success status
    /// </summary>
    public bool IsSuccess { get; set; }

    /// <summary>
    /// Error message Optional
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Date created
    /// </summary>
    public DateTime DateCreated { get; set; }

    /// <summary>
    /// Date completed
    /// </summary>
    public DateTime? DateCompleted { get; set; }

    /// <summary>
    /// Company that owns this task/job
    /// </summary>
    public string CompanyCode { get; set; } = null!;

    /// <summary>
    /// Events operation (JSON dictionary)
    /// </summary>
    public string EventsJson { get; set; } = default!;

    /// <summary>
    /// Is active (parameter)
    /// </summary>
    public bool IsActive { get; set; }
}
