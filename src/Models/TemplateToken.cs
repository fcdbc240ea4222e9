/*
 * Binds a token string to a product code, template number and company code. It carries an optional
 * active flag, audit fields and a required navigation to the Product.
 */
namespace valdaRia.Domain.Core.Models;

public partial class TemplateToken
{
    public string ProductCode { get; set; } = null!;

    public string TemplateNo { get; set; } = null!;

    public string CompanyCode { get; set; } = null!;

    public string Token { get; set; } = null!;

    public bool? IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string? ModifiedBy { get; set; }

    public virtual Product Product { get; set; } = null!;
}
