/*
 * Validates a transaction history query by round day, month and year through data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace valdaRia.Domain.Core.ViewModels
{
    public class TransactionHistoryRequest
    {
        /// <summary>
        /// Range alone would allow 1 to 26, but the pattern narrows RoundDay to exactly 1 or 26, so
        /// 15 fails.
        /// </summary>
        [Required]
        [Range(1, 26)]
        [RegularExpression("^(1|26)$", ErrorMessage = "RoundDay must be either 1 or 26")]
        public int RoundDay { get; set; }

        [Required]
        [Range(1, 12)]
        public int Month { get; set; }

        [Required]
        [Range(1900, 9999)]
        public int Year { get; set; }
    }
}
