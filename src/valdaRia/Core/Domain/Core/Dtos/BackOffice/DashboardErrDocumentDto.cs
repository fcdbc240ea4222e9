/*
 * Describes one document in the dashboard's error list: its number, type, seller, creation time
 * and error message.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class DashboardErrDocumentDto
    {
        public string DocumentNo { get; set; }
        public string DocumentType { get; set; }
        public string SellerName { get; set; }
        public DateTime DateCreated { get; set; }
        public string ErrorMessage { get; set; }
    }
}
