/*
 * Grid filter request whose defaults make an empty body usable: page 1 of 10 rows, no filter items
 * or sorts, filter items joined by AND and quick-filter values joined by OR.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class TransactionFilterRequestDto
    {
        /// <summary>
        /// Both collections start out non-null, so callers can add to them without null checks.
        /// </summary>
        public FilterModelData FilterModel { get; set; } = new();
        public List<SortModelData> SortModel { get; set; } = new();

        public int Page { get; set; } = 1;
        public int PageSize { get; set; } = 10;

        public bool DisableToolbar { get; set; }
        public string IncludePropertySummary { get; set; }

        public class FilterModelData
        {
            public List<FilterItemData> Items { get; set; } = new();
            public string LogicOperator { get; set; } = "AND";
            public string QuickFilterLogicOperator { get; set; } = "OR";
            public List<string> QuickFilterValues { get; set; } = new();
        }

        public class FilterItemData
        {
            public int Id { get; set; }
            public string Field { get; set; }
            public string Operator { get; set; }
            /// <summary>
            /// The value is kept as text whatever the type of the field.
            /// </summary>
            public string Value { get; set; }
        }

        public class SortModelData
        {
            public string Field { get; set; }
            public string Sort { get; set; }
        }
    }
}
