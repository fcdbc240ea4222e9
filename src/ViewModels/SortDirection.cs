/*
 * Declares SortDirection with two values: Ascending (0) and Descending (1).
 */
namespace valdaRia.Domain.Core.ViewModels;

public enum SortDirection
{
    Ascending,
    Descending
}
