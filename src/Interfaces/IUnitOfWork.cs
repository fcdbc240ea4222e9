namespace valdaRia.Domain.Core.Interfaces;

/// <summary>
/// Saves the changes of a command. The library's caller hands in the implementation.
/// </summary>
public interface IUnitOfWork
{
    Task<bool> Commit();

    void ClearChangeTracker<T>(T entity);
}
