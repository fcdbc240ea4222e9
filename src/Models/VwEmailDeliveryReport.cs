/*
 * Row shape for an email delivery report. It covers the job order, conversation id, EtaxNo,
 * company, product, template and document, plus the recipient address and email template id. It
 * also holds a status with an optional message; sent, modified and completed times; an optional
 * send count; and optional buyer number, tax number and name.
 */
namespace valdaRia.Domain.Core.Models;

public partial class VwEmailDeliveryReport
{
    public string JobOrderNo { get; set; } = null!;

    public string ConversationId { get; set; } = null!;

    public string EtaxNo { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string TemplateNo { get; set; } = null!;

    public string DocumentNo { get; set; } = null!;

    public string EmailAddress { get; set; } = null!;

    public int EmailTemplateId { get; set; }

    public int StatusId { get; set; }

    public string? Message { get; set; }

    public DateTime DateSent { get; set; }

    public DateTime? DateModified { get; set; }

    public DateTime? DateCompleted { get; set; }

    public int? SendCount { get; set; }

    public string? BuyerNo { get; set; }

    public string? BuyerTaxNo { get; set; }

    public string? BuyerName { get; set; }
}
