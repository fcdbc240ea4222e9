using valdaRia.Domain.Core.Enums;
using valdaRia.Domain.Core.Models;

namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// Pairs a status with the address. On error, data is null.
    /// </summary>
    public class LineLiffAddressResponse
    {
        public ResponseMessage.ResponseMessageStatus status { get; set; }

        public LineLiffAddress data { get; set; }

        public LineLiffAddressResponse(LineLiffAddress address)
        {
            this.status = new ResponseMessage.ResponseMessageStatus();
            this.data = address;
        }

        /// <summary>
        /// The custom message is passed to the status, so the description shows it after the text
        /// for the code.
        /// </summary>
        public LineLiffAddressResponse(HttpStatusCode errorCode, string customMessage = "")
        {
            this.status = new ResponseMessage.ResponseMessageStatus();
            this.status.Code = errorCode;
            this.status.CustomMessage = customMessage;
            this.data = null;
        }
    }
}
