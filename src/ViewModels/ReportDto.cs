/*
 * Holds one report row of document, buyer, seller and amount data, together with ordering, status
 * and grouping fields. It can copy itself, so a row can be changed without touching the source.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class ReportDto
    {
        public DateTime DateDocument { get; set; }
        public string DocumentNo { get; set; }
        public string DocumentType { get; set; }
        public string BuyerTaxNo { get; set; }
        public string BranchNo { get; set; }
        public string BuyerName { get; set; }
        public decimal Price { get; set; }
        public decimal Vat { get; set; }
        public decimal Total { get; set; }
        public string Note { get; set; }
        public string DataType { get; set; }
        public string RefDocumentNo { get; set; }
        /// <summary>
        /// RefDocumentDate may be null, unlike DateDocument and DateCreated.
        /// </summary>
        public DateTime? RefDocumentDate { get; set; } 
        public int Ordering { get; set; }
        public int SubOrdering { get; set; }
        public string DisplayName { get; set; }
        public string SellerName { get; set; }
        public string SellerTaxNo { get; set; }
        public int StatusId { get; set; }
        public DateTime DateCreated { get; set; }
        public string GroupName { get; set; }
        public string Purpose { get; set; }
        public string? ProductCode { get; set; }
        public string? TemplateNo { get; set; }
        /// <summary>
        /// Clone object จากตัวเดิม
        /// </summary>
        public ReportDto Clone()
        {
            // Copies all 24 properties. Each is a value type or a string, so the copy shares
            // nothing that can be changed through the original.
            return new ReportDto
            {
                DateDocument = this.DateDocument,
                DocumentNo = this.DocumentNo,
                DocumentType = this.DocumentType,
                DataType = this.DataType,
                RefDocumentNo = this.RefDocumentNo,
                RefDocumentDate = this.RefDocumentDate,
                BuyerTaxNo = this.BuyerTaxNo,
                BranchNo = this.BranchNo,
                BuyerName = this.BuyerName,
                Price = this.Price,
                Vat = this.Vat,
                Total = this.Total,
                Note = this.Note,
                SellerName = this.SellerName,
                SellerTaxNo = this.SellerTaxNo,
                Ordering = this.Ordering,
                SubOrdering = this.SubOrdering,
                StatusId = this.StatusId,
                DisplayName = this.DisplayName,
                DateCreated = this.DateCreated,
                GroupName = GroupName,
                Purpose = this.Purpose,
                ProductCode = this.ProductCode,
                TemplateNo = this.TemplateNo,
            };
        }
    }
}
