/*
 * Records one SMS send for a document. It holds the document's identifiers and job order, the
 * target telephone number and SMS template id, a status id and message, and sent, modified and
 * completed times. It also has an optional ResendRequestId and a required navigation to its
 * JobTaskDetail.
 */
namespace valdaRia.Domain.Core.Models;

public partial class SmsdeliveryReport
{
    public string EtaxNo { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string TemplateNo { get; set; } = null!;

    public string DocumentNo { get; set; } = null!;

    public string SmstelNo { get; set; } = null!;

    public int SmstemplateId { get; set; }

    public int StatusId { get; set; }

    public string Message { get; set; } = null!;

    public DateTime DateSent { get; set; }

    public DateTime? DateModified { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string JobOrderNo { get; set; } = null!;

    public int? ResendRequestId { get; set; }

    public virtual JobTaskDetail JobTaskDetail { get; set; } = null!;
}
