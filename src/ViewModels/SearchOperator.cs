/*
 * Declares five SearchOperator values, Contains (0) through NotEqual (4), matching
 * FilterOperator's first five names.
 */
namespace valdaRia.Domain.Core.ViewModels;

public enum SearchOperator
{
    Contains,
    StartsWith,
    EndsWith,
    Equal,
    NotEqual
}
