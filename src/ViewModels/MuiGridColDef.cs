/*
 * Describes one data-grid column: its field and header, size and layout, and which menu, sort,
 * filter, export, resize and pin features are on. Most feature flags default to true. A new column
 * starts at width 100, minimum width 50, span 1 and type singleSelect, while Flex and MaxWidth
 * start at 0.
 */
namespace valdaRia.Domain.Core.ViewModels
{
    public class MuiGridColDef
    {
        public List<string> AvailableAggregationFunctions { get; set; }
        public bool Aggregable { get; set; } = true;
        public int ColSpan { get; set; } = 1;
        public string Description { get; set; }
        public bool DisableColumnMenu { get; set; }
        public bool DisableExport { get; set; }
        public bool DisableReorder { get; set; }
        public bool Editable { get; set; }
        public string Field { get; set; }
        public int Flex { get; set; }
        public bool Filterable { get; set; } = true;
        public bool Groupable { get; set; } = true;
        public string HeaderName { get; set; }
        public bool Hideable { get; set; } = true;
        public bool HideSortIcons { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; } = 50;
        public bool Pinnable { get; set; } = true;
        public bool Resizable { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public string Type { get; set; } ="singleSelect";
        public int Width { get; set; } = 100;
        
    }
}
