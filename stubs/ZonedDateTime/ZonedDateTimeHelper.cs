// Stand-in for the outside package ZonedDateTime, which no registry serves: only the member
// that the library calls, written from its caller.
namespace ZonedDateTime;

/// <summary>
/// The current time in the product's time zone, Asia/Bangkok, from the machine's time-zone data.
/// </summary>
public static class ZonedDateTimeHelper
{
    private static readonly TimeZoneInfo Zone = TimeZoneInfo.FindSystemTimeZoneById("Asia/Bangkok");

    public static DateTime Now => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Zone);
}
