namespace valdaRia.Domain.Core.Enums;

/// <summary>
///  Enabled feature preference for company.
/// &amp; for checking method. 
/// and | for combining
/// https://stackoverflow.com/questions/30492540/complex-flags-enum-in-c-sharp
/// </summary>
[Flags]
public enum EnabledFeatures
{
    /// <summary>
    /// Each feature takes one bit; new members need a bit that is not yet in use.
    /// </summary>
    None = 0,
    CopyPrintOutput = 1 << 0,
    SendPrintApproval = 1 << 1,
    ZipOutputFile = 1 << 2,
    DocOneV2 = 1 << 3,
    ResendToDiffMethod = 1 << 4,
    CustomOptionMapping = 1 << 5,
    ReviseExistingDocument = 1 << 6,
    GenerateCsvFromCustomHeader = 1 << 7,
    BatchPrintDirByFileName = 1 << 8,
    CopyArchiveOutput = 1 << 9,
    SendAllToPrint = 1 << 10,
    DataEncryptionAtRest = 1 << 11,
    DocOneV3 = 1 << 12,
    UsePdfMake = 1 << 13,
    ApiNoWait = 1 << 14,
    CheckDocumentNoExist = 1 << 15,


    /// <summary>
    /// Skips the document number existence check.
    /// </summary>
    SkipDocumentNoExistCheck = 1 << 19,

    /// <summary>
    /// For DocOne V3, no buyer block sometime.
    /// </summary>
    TryFixMissingSellerTradeParty = 1 << 16,

    RemoveLeadingDocumentTypeInFilename = 1 << 17,

    /// <summary>
    /// Custom filter pattern for tax invoice document. (file index)
    /// </summary>
    EvverioSecuritiesCustom = 1 << 18,
}
