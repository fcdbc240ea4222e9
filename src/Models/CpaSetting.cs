namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// ข้อมูลของ CPA แต่ละรายการ
    /// </summary>
    public class CpaSetting
    {
        /// <summary>
        /// Provider ของข้อมูล CpaSetting
        /// </summary>
        public string ProviderCode { get; set; }

        /// <summary>
        /// Path ของ CPA
        /// </summary>
        public string CpaPath { get; set; }

        /// <summary>
        /// Name ของ CPA
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Endpoint สำหรับ Gateway
        /// </summary>
        public string GatewayEndpoint { get; set; }
    }
}
