namespace valdaRia.Domain.Core.Models;

/// <summary>
/// Email Delivery Report Error
/// </summary>
public class EmailDeliveryReportError
{
    /// <summary>
    /// Email delivery report.
    /// </summary>
    public EmailDeliveryReport EmailDeliveryReport { get; set; } = default!;

    /// <summary>
    /// valdaRia JobTask.
    /// </summary>
    public JobTask JobTask { get; set; } = default!;

    /// <summary>
    /// valdaRia JobTaskDetail.
    /// </summary>
    public JobTaskDetail JobTaskDetail { get; set; } = default!;
}
