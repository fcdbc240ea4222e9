namespace valdaRia.Core.Domain.Core.Dtos;

/// <summary>
/// Status reported before a document is issued, so the caller can check subscription, SMS setup and
/// coin balance first.
/// </summary>
public class PreCreateDocumentStatusDto
{
    /// <summary>
    /// Whether the subscription is currently active.
    /// </summary>
    public bool IsSubscriptionActive { get; set; }

    /// <summary>
    /// Whether the customer has an SMS profile.
    /// </summary>
    public bool ProfileHasSms { get; set; }

    /// <summary>
    /// Coins required for the document itself.
    /// </summary>
    public decimal CoinForDocument { get; set; }

    /// <summary>
    /// Coins required for SMS sending.
    /// </summary>
    public decimal CoinForSms { get; set; }

    /// <summary>
    /// Customer's current coin balance.
    /// </summary>
    public decimal CoinBalance { get; set; }

    /// <summary>
    /// Total coins needed.
    /// </summary>
    public decimal TotalCoinNeeded { get; set; }
}

/// <summary>
/// Per-seller counterpart of PreCreateDocumentStatusDto for spreadsheet imports, carrying the same
/// fields plus the seller it applies to.
/// </summary>
public class PreCreateDocumentStatusExcelDto
{
    /// <summary>
    /// Tax ID of the seller this row reports on.
    /// </summary>
    public string SellerTaxId { get; set; }

    public bool IsSubscriptionActive { get; set; }

    public bool ProfileHasSms { get; set; }

    public decimal CoinForDocument { get; set; }

    public decimal CoinForSms { get; set; }

    /// <summary>
    /// Coins needed for this seller's documents and SMS.
    /// </summary>
    public decimal TotalCoinNeeded { get; set; }

    public decimal CoinBalance { get; set; }
}
