/*
 * Declares nine FilterOperator values, Contains (0) through LessThanOrEqual (8), in declared
 * order.
 */
namespace valdaRia.Domain.Core.ViewModels;

public enum FilterOperator
{
    Contains,
    StartsWith,
    EndsWith,
    Equal,
    NotEqual,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual
}
