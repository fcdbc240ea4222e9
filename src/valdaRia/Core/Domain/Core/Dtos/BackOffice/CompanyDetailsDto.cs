/*
 * Back-office company details, including a certificate customer code and a customer code; IsActive
 * and RefClientId are nullable and may be absent.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class CompanyDetailsDto
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanySymbol { get; set; }
        public bool? IsActive { get; set; }
        public DateTime DateCreated { get; set; }
        public string TaxId { get; set; }
        public int? RefClientId { get; set; }
        public string CertificateCustomerCode { get; set; }
        public string CustomerCode { get; set; }
    }
}
