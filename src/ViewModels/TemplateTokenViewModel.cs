/*
 * Carries a token tied to a product code, template number and company code. It also has a nullable
 * active flag and created and modified audit fields.
 */
using System;

namespace valdaRia.Domain.Core.ViewModels
{
    public class TemplateTokenViewModel
    {
        public string ProductCode { get; set; }

        public string TemplateNo { get; set; }

        public string CompanyCode { get; set; }

        public string Token { get; set; }

        public bool? IsActive { get; set; }

        public DateTime DateCreated { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? DateModified { get; set; }

        public string ModifiedBy { get; set; }

    }
}
