/*
 * Holds the filter and sort state a data grid sends, as read by MuiDataGridQueryOption. It has
 * filter items, each with a field, an operator and a value that may be a JSON array, plus
 * quick-filter texts and the logic operator joining items, which defaults to And.
 */
using Newtonsoft.Json.Linq;

namespace valdaRia.Domain.Core.ViewModels
{
    public class MuiGridFilterModel
    {
        public List<MuiGridFilterItem> Items { get; set; }
        public bool QuickFilterExcludeHiddenColumns { get; set; }
        public GridLogicOperator QuickFilterLogicOperator { get; set; }
        public string[] QuickFilterValues { get; set; }
        public GridLogicOperator LogicOperator { get; set; } = GridLogicOperator.And;
    }
    public class GridSortItem
    {
        public string Field { get; set; }
        // desc,asc
        public string Sort { get; set; }
    }
    /// <summary>
    /// ตัวกรองของ mui datagrid
    /// </summary>
    public class MuiGridFilterItem
    {
        public string Field { get; set; }
        public string Id { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
        public string StringValue => Value?.ToString();
        private bool? hasValue;
        /// <summary>
        /// Computed once and cached. It is false for a null value, a value whose text is empty, or
        /// an empty JArray, so such items are left out of the WHERE clause.
        /// </summary>
        public bool HasValue => hasValue ??
            (hasValue = Value != null && !string.IsNullOrEmpty(StringValue)
                && (Value is not JArray array || array.Any())) ?? false;
    }
}
