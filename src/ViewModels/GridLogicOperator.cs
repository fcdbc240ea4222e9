namespace valdaRia.Domain.Core.ViewModels;

/// <summary>
/// Joins the filter items of a grid request; its name is written into the SQL.
/// </summary>
public enum GridLogicOperator
{
    And,
    Or
}
