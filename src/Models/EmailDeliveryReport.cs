/*
 * Records one email delivery of an e-tax document to one address: the company, product, template
 * and document it concerns, its status and message, when it was sent, modified and completed, and
 * whether and by whom it was sent manually, linked to a JobTaskDetail.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class EmailDeliveryReport
    {
        public string EtaxNo { get; set; } = null!;
        public string CompanyCode { get; set; } = null!;
        public string ProductCode { get; set; } = null!;
        public string TemplateNo { get; set; } = null!;
        public string DocumentNo { get; set; }
        public string EmailAddress { get; set; } = null!;
        public int EmailTemplateId { get; set; }
        public int StatusId { get; set; }
        public string Message { get; set; }
        public DateTime DateSent { get; set; }
        public DateTime? DateModified { get; set; }
        public DateTime? DateCompleted { get; set; }
        public bool IsManual { get; set; }
        public string? SendBy { get; set; }
        public string? SendByUserId { get; set; }
        public string? JobOrderNo { get; set; }
        public int? ResendRequestId { get; set; }
        public int? SendCount { get; set; }

        public virtual JobTaskDetail JobTaskDetail { get; set; }

        /// <summary>
        /// Shallow copy of this object (for log copy reference values)
        /// </summary>
        public EmailDeliveryReport Clone()
        {
            // MemberwiseClone copies field values only, so the copy shares the same JobTaskDetail
            // instance and strings with the original; changing that JobTaskDetail affects both.
            return (EmailDeliveryReport)this.MemberwiseClone();
        }
    }
}
