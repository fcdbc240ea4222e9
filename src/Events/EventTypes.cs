/*
 * Outcome categories for events, numbered from 1, so 0 has no name.
 */
namespace valdaRia.Domain.Core.Events;

public enum EventTypes
{
    Success = 1,
    Failure = 2,
    Information = 3,
    Error = 4,
}
