/*
 * Application name, system user address, and the default date and date-time format patterns.
 */
namespace valdaRia.Domain.Core.Constants;

public static class SystemConstants
{
    public const string ApplicationName = "valdaRiaSystem";
    public const string ApplicationUser = "system.user@mailhost.example";

    public const string DefaultDateTimeFormat = "yyyy-MM-ddTHH:mm:ss";
    public const string DefaultDateFormat = "yyyy-MM-dd";
}
