/*
 * Describes one file attached to a template: type, name, extension, size and optional raw bytes,
 * all empty by default.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class TemplateFileAttachment
    {
        public string? AttachmentType { get; set; } = null;
        public string? Filename { get; set; } = null;
        public string? Extension { get; set; } = null;
        public int FileSize { get; set; } = 0;

        public byte[]? BinaryFile { get; set; }
    }
}
