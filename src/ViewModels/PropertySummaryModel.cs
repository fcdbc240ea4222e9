using System.Diagnostics.CodeAnalysis;

namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// ยอดสถานะ
    /// </summary>
    public class PropertySummaryModel
    {
        /// <summary>
        /// รหัสสถานะ
            /// </summary>
        public int Key { get; set; }

        /// <summary>
        /// จำนวน
        /// </summary>
        public int Count { get; set; }
    }
}
