/*
 * Carries a job task request's fields with reference metadata and the LINE LIFF address held as
 * typed objects; JobTaskRequestResponse derives from it.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class JobTaskRequestDelivery
{
    public Guid JobTaskRequestId { get; set; }

    public string CompanyCode { get; set; }

    public string LineUserId { get; set; }

    public string BuyerName { get; set; }

    public string DocumentNo { get; set; }

    public string ReceiptNo { get; set; }

    /// <summary>
    /// Typed counterpart of the string RefDocumentMetadata on JobTaskRequests; nothing here
    /// converts between them.
    /// </summary>
    public JobTaskRequestRefDocumentMetadata RefDocumentMetadata { get; set; }

    public string EmailAddress { get; set; }

    public string PhoneNumber { get; set; }

    public decimal Total { get; set; }

    public DateTime DateRequest { get; set; }

    public bool JobType { get; set; }

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    /// <summary>
    /// Named CreateBy, unlike CreatedBy on JobTaskRequests, so copying by property name skips it.
    /// </summary>
    public string CreateBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string ModifiedBy { get; set; }

    public LineLiffAddress Address { get; set; }

    public string LiffId { get; set; }
}
