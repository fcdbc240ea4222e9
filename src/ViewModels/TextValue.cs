/*
 * Pairs a display text with its value, both as strings.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class TextValue
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
