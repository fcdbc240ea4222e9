using System.Globalization;

namespace valdaRia.Domain.Core.Extensions;

/// <summary>
/// The en-GB culture pins the output, so the format string gives 2024-03-05T14:07:09 on any server
/// culture.
/// </summary>
public static class DateTimeExtensions
{
    public static string ToDefaultDateTimeString(this DateTime value)
    {
        return value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.GetCultureInfo("en-GB"));
    }

    public static string ToDefaultDateString(this DateTime value)
    {
        return value.ToString("yyyy-MM-dd", CultureInfo.GetCultureInfo("en-GB"));
    }

    /// <summary>
    /// Checks if Date1 is earlier than Date2 by month and year, regardless of day.
    /// </summary>
    /// <param name="datetime"></param>
    /// <param name="dateTimeCompare"></param>
    /// <returns></returns>
    public static bool IsEarlierMonth(this DateTime datetime, DateTime dateTimeCompare)
    {
        // Only year and month count, so 31 Jan against 1 Feb is earlier, while 1 Feb against 28
        // Feb is not.
        return datetime.Year < dateTimeCompare.Year || (datetime.Year == dateTimeCompare.Year && datetime.Month < dateTimeCompare.Month);
    }
}
