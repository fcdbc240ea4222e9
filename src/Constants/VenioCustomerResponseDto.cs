/*
 * Customer and company identifiers returned for a Venio customer.
 */
namespace valdaRia.Domain.Core.Constants;

public class VenioCustomerResponseDto
{
    public int CustomerId { get; set; }

    public int CompanyId { get; set; }

    public string CompanyCode { get; set; } = default!;
}
