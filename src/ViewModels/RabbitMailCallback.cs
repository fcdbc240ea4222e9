/*
 * Describes a mail delivery callback: its status, error text, and the message id and recipient it
 * refers to.
 */
using valdaRia.Domain.Core.Enums;

namespace valdaRia.Domain.Core.ViewModels
{
    public class RabbitMailCallback
    {
        public string ErrorMessage { get; set; }
        public RabbitMailStatus StatusCode { get; set; }
        public RabbitMailCallbackData Data { get; set; }
    }
    
    public class RabbitMailCallbackData
    {
        public string MessageId { get; set; }
        public string RecipientEmail { get; set; }
    }
}
