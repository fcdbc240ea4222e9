/*
 * Tracks one certificate request for a company and tax ID through approval or rejection, with a
 * reject reason, an optional batch ID with a paid flag, a file name, a label and created and
 * modified audit fields.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class CompanyCertificate
    {
        /// <summary>
        /// A long here, while CertificateDetail keys its certificates with an int.
        /// </summary>
        public long CertificateId { get; set; }
        public string CompanyCode { get; set; }
        public string TaxId { get; set; }
        public bool IsApprove { get; set; }
        public bool? IsActive { get; set; }
        public int? DocSignId { get; set; }
        public DateTime DateCreated { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? DateModified { get; set; }
        public string? ModifiedBy { get; set; }
        public string? FileName { get; set; }
        public bool? IsReject { get; set; }
        public string? RejectReason { get; set; }
        public Guid? BatchId { get; set; }
        public bool? BatchIsPaid { get; set; }
        public string? CertificateLabel { get; set; }
    }
}
