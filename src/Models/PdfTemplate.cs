/*
 * Describes a company's named PDF template with active and default flags, audit fields and its
 * content entries.
 */
using System;
using System.Collections.Generic;

namespace valdaRia.Domain.Core.Models;

public class PdfTemplate
{
    public PdfTemplate()
    {
        PdfTemplateContents = new HashSet<PdfTemplateContent>();
    }

    public int PdfTemplateId { get; set; }

    public string CompanyCode { get; set; } = null!;

    public string TemplateName { get; set; } = null!;

    public bool IsActive { get; set; }

    /// <summary>
    /// IsDefault and IsActive are independent; nothing here limits a company to one default
    /// template.
    /// </summary>
    public bool IsDefault { get; set; }

    public DateTime DateCreated { get; set; }

    public string CreatedByUserId { get; set; } = null!;

    public DateTime? DateModified { get; set; }

    public string? ModifiedByUserId { get; set; }

    public virtual ICollection<PdfTemplateContent> PdfTemplateContents { get; set; }
}
