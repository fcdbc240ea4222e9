/*
 * Stores events and queries them per username: all at once, by page, or as a count filtered by
 * search text.
 */
using valdaRia.Domain.Core.Events;
using valdaRia.Domain.Core.ViewModels;

namespace valdaRia.Domain.Core.Interfaces;

public interface IEventStoreRepository : IDisposable
{
    Task Store(StoredEvent theEvent);
    Task<List<StoredEvent>> All(string username);
    Task<List<StoredEvent>> GetEvents(string username, PagingViewModel paging);
    Task<int> Count(string username, string search);
}
