using System;

namespace valdaRia.Domain.Core.Models
{
    public class CompanyProfileRdDate
    {
        public string CompanyProfileCode { get; set; }

        /// <summary>
        /// Type = 1 DefaultDate, 2 CustomDay, 3 CustomDate
        /// </summary>
        public int? AutoSendRdType { get; set; }

        /// <summary>
        /// Used when AutoSendRdType is 2 (CustomDay). It is the number of days after a document is
        /// issued.
        /// </summary>
        public int? AutoSendRdCustomDay { get; set; }

        /// <summary>
        /// วันที่จะส่ง RD รอบถัดไป
        /// </summary>
        public DateTime? NextDateAutoSendRd { get; set; }
    }
}
