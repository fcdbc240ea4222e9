/*
 * Carries one address, with company contact and tax details, as plain settable properties and no
 * validation of its own. The names and the first two address lines come in a local form and an
 * English form, the En properties. The location is given by country, province, district and
 * sub-district codes plus a post code. CreateCompanyViewModel holds one of these as its Address.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class AddressViewModel
    {
        public string CompanyName { get; set; }
        public string CompanyNameEn { get; set; }
        public string BuildingNumber { get; set; }
        public string BuildingName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address1En { get; set; }
        public string Address2En { get; set; }
        public string CountryCode { get; set; }
        public string ProvinceCode { get; set; }
        public string DistrictCode { get; set; }
        public string SubDistrictCode { get; set; }
        public string PostCode { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string FaxNumber { get; set; }
        public string TaxId { get; set; }
        public string BranchNo { get; set; }
        public Guid? TenantId { get; set; }
        public string Alley { get; set; }
        public string Village { get; set; }
        public string VillageNumber { get; set; }
        public string Street { get; set; }
    }
}
