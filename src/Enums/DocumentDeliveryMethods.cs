namespace valdaRia.Domain.Core.Enums;

/// <summary>
/// Document delivery method preference.
/// &amp; for checking method. 
/// and | for combining
/// https://stackoverflow.com/questions/30492540/complex-flags-enum-in-c-sharp
/// </summary>
[Flags]
public enum DocumentDeliveryMethods
{
    /// <summary>
    /// Flag values: test with &amp;, combine with |; None is zero.
    /// </summary>
    None = 0,
    Email = 1 << 0,
    Sms = 1 << 1,
}
