/*
 * Declares FilterCondition with two values: And (0) and Or (1).
 */
namespace valdaRia.Domain.Core.ViewModels;

public enum FilterCondition
{
    And,
    Or
}
