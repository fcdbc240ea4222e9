namespace valdaRia.Domain.Core.Models;

/// <summary>
/// View wvRdDeliveryReports
/// </summary>
public class VwRdDeliveryReport
{
    /// <summary>
    /// Company Code
    /// </summary>
    public string CompanyCode { get; set; } = default!;

    /// <summary>
    /// Product Code
    /// </summary>
    public string ProductCode { get; set; } = default!;

    /// <summary>
    /// Job Order No
    /// </summary>
    public string? JobOrderNo { get; set; }

    /// <summary>
    /// Document No
    /// </summary>
    public string DocumentNo { get; set; } = default!;

    /// <summary>
    /// Date Doocument
    /// </summary>
    public DateTime DateDocument { get; set; }

    /// <summary>
    /// Seller No
    /// </summary>
    public string SellerNo { get; set; } = default!;

    /// <summary>
    /// Seller Tax ID
    /// </summary>
    public string SellerTaxNo { get; set; } = default!;

    /// <summary>
    /// Seller Name
    /// </summary>
    public string SellerName { get; set; } = default!;

    /// <summary>
    /// Buyer No
    /// </summary>
    public string BuyerNo { get; set; } = default!;

    /// <summary>
    /// Buyer Tax ID
    /// </summary>
    public string? BuyerTaxNo { get; set; }

    /// <summary>
    /// Buyer Name
    /// </summary>
    public string BuyerName { get; set; } = default!;

    /// <summary>
    /// Total amount excluding VAT
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// VAT
    /// </summary>
    public decimal Vat { get; set; }

    /// <summary>
    /// Total amount 
    /// </summary>
    public decimal Total { get; set; }

    /// <summary>
    /// Status Id
    /// </summary>
    public int StatusId { get; set; }

    /// <summary>
    /// Status Name
    /// </summary>
    public string StatusName { get; set; } = default!;

    /// <summary>
    /// Message
    /// </summary>   
    public string? Message { get; set; }

    /// <summary>
    /// Date Created
    /// </summary>
    public DateTime DateCreated { get; set; }

    /// <summary>
    /// Date sent
    /// </summary>
    public DateTime DateSent { get; set; }

    /// <summary>
    /// Last datetime RD sent response
    /// </summary>
    public DateTime? LastDateRdresponse { get; set; }
}
