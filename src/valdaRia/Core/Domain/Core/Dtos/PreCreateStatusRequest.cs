/*
 * Request listing seller company codes with counts; a seller added without a count counts as 1.
 */
namespace valdaRia.Core.Domain.Core.Dtos
{
    public class SellerCompanyCodeWithCount
    {
        public string CompanyCode { get; set; }
        public int Count { get; set; } = 1;
    }

    public class PreCreateStatusExcelRequest
    {
        public List<SellerCompanyCodeWithCount> Sellers { get; set; } = new();
    }
}
