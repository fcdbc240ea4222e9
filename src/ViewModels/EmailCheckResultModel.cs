namespace valdaRia.Domain.Core.ViewModels
{
    /// <summary>
    /// Tells whether an email address can be used.
    /// </summary>
    public class EmailCheckResultModel
    {
        public bool IsAvailable { get; set; }
    }
}
