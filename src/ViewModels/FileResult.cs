namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// File name together with a content stream.
    /// </summary>
    public class FileResult
    {
        public string FileName { get; set; }
        public Stream File { get; set; }
    }
}
