/*
 * Holds an optional seller tax identifier paired with a count that starts at one.
 */
namespace valdaRia.Core.Domain.Core.Dtos
{
    public class SellerTaxIdWithCount
    {
        public string? SellerTaxId { get; set; }
        public int Count { get; set; } = 1;
    }
}
