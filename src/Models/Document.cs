using System;

namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// Master record of a document type, keyed by DocumentCode.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Required key. The null! only silences the compiler, so a value must be set before
        /// saving.
        /// </summary>
        public string DocumentCode { get; set; } = null!;
        /// <summary>
        /// Short name object
        /// </summary>        
        public string? DocumentSymbol { get; set; }
        /// <summary>
        /// Document type name Th
        /// </summary>        
        public string? DocumentNameTh { get; set; }
        /// <summary>
        /// Document type name En
        /// </summary>        
        public string? DocumentNameEn { get; set; }
        /// <summary>
        /// Record updater
        /// </summary>        
        public string? LastModifiedByUser { get; set; }
        /// <summary>
        /// Record update date and time
        /// </summary>        
        public DateTime? DateLastModified { get; set; }
        /// <summary>
        /// Abbreviation for E-Tax Invoice & Receipt
        /// </summary>
        public string? EbXmlSymbol { get; set; }
    }
}
