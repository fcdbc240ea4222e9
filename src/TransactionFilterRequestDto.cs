/// <summary>
/// Holds the filter, sort and paging settings for a transaction query. Its defaults mean an object
/// built without any values still has an empty filter, no sort, page 1 and ten rows per page. The
/// nested types describe single filter conditions and sort entries.
/// </summary>
public class TransactionFilterRequestDto
{
    public FilterModelData? FilterModel { get; set; } = new FilterModelData();
    public bool DisableToolbar { get; set; }
    public string? IncludePropertySummary { get; set; }
    public List<SortModelData>? SortModel { get; set; } = new List<SortModelData>();
    public int Page { get; set; } = 1;
    public int PageSize { get; set; } = 10;

    public class FilterModelData
    {
        public List<FilterItemData>? Items { get; set; } = new List<FilterItemData>();
        /// <summary>
        /// Defaults to AND here and to OR for quick filters, but the nullable type still lets a
        /// caller set null.
        /// </summary>
        public string? LogicOperator { get; set; } = "AND";
        public string? QuickFilterLogicOperator { get; set; } = "OR";
        public List<string>? QuickFilterValues { get; set; } = new List<string>();
    }

    public class FilterItemData
    {
        public int Id { get; set; }
        public string? Field { get; set; }
        public string? Operator { get; set; }
        public string? Value { get; set; }
    }

    public class SortModelData
    {
        public string? Field { get; set; }
        public string? Sort { get; set; }
    }
}
