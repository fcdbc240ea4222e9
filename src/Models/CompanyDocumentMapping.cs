/*
 * Maps a company code and document type to the document's Th and En names.
 */
namespace valdaRia.Domain.Core.Models
{
    public class CompanyDocumentMapping
    {
        public string CompanyCode { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNameTh { get; set; }
        public string DocumentNameEn { get; set; }
    }
}
