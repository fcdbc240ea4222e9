/*
 * Links a company code to an email domain and a BasicDomain value, with a nullable active flag and
 * created and modified audit fields.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class CompanyCustomEmailDomain
    {
        public string CompanyCode { get; set; }
        public string EmailDomain { get; set; }
        public bool? IsActive { get; set; }
        public DateTime DateCreated { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? DateModified { get; set; }
        public string? ModifiedBy { get; set; }
        public string BasicDomain { get; set; }
    }
}
