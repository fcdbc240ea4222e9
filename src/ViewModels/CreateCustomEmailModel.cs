/*
 * Pairs a basic text with a custom text, both plain strings.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class CreateCustomEmailModel
    {
        public string Basic { get; set; }
        public string Custom { get; set; }
    }
}
