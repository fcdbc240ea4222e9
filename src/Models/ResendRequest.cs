/*
 * Records a resend for a reference number, with a delivery method and optional delivery info,
 * password, custom data and related documents. DateCompleted is nullable, unlike DateCreated.
 */
namespace valdaRia.Domain.Core.Models;

public partial class ResendRequest
{
    public int Id { get; set; }

    public string RefNo { get; set; } = null!;

    public string DeliveryMethod { get; set; } = null!;

    public string? DeliveryInfo { get; set; }

    public string? Password { get; set; }

    public string? Custom { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateCompleted { get; set; }

    public string? RelatedDocuments { get; set; }
}
