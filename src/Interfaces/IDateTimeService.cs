/*
 * Supplies the current UTC and local time, so callers do not read the clock directly.
 */
namespace valdaRia.Domain.Core.Interfaces;

public interface IDateTimeService
{
    DateTime NowUtc { get; }
    DateTime Now { get; }
}
