/*
 * Turns a grid request (page, page size, filter items, quick-filter text and sort items) into the
 * WHERE, ORDER BY and OFFSET/FETCH parts of a SQL query, plus Dapper parameters, wrapped in a
 * DataGridQueryAdapterModel. Each statement builder first runs Prepare<T> to collect the string
 * properties of T, then builds the WHERE, ORDER BY and paging parts in that order. Filter values
 * go into DynamicParameters. Filter and sort field names enter the text only when they match the
 * identifier pattern. The Prepare result and the filter-item check are cached on the instance.
 */
using Dapper;
using valdaRia.Domain.Core.Extensions;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
namespace valdaRia.Domain.Core.ViewModels
{
    public class MuiDataGridQueryOption
    {
        /// <summary>
        /// Accepts one or more dot-separated names, each starting with a letter or underscore and
        /// followed by letters, digits or underscores: "Name" and "t.Name" pass, while "Name desc",
        /// "[Name]" and "1a" fail.
        /// </summary>
        private static readonly Regex SafeIdentifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*$");
        /// <summary>
        /// An item whose operator is not in this set is left out of the WHERE clause.
        /// ParseFilterModelItems maps the word operators to SQL and writes the symbol operators as
        /// given.
        /// </summary>
        private static readonly HashSet<string> FilterOperators = new HashSet<string>
        {
            "is", "not", "after", "onOrAfter", "before", "onOrBefore", "isEmpty", "isNotEmpty", "isAnyOf",
            "=", "!=", "<>", ">", ">=", "<", "<="
        };

        public int Cursor { get; set; }
        public int Page { get; set; }
        private int Size = 10;
        /// <summary>
        /// Zero is replaced by 10, so a request that leaves the page size unset still pages by 10.
        /// </summary>
        public int PageSize
        {
            get
            {
                return Size;
            }
            set
            {
                Size = value == 0 ? 10 : value;
            }
        }
        public MuiGridFilterModel FilterModel { get; set; }
        public List<GridSortItem> SortModel { get; set; }
        public int FirstRowToRender { get; set; }
        public int LastRowToRender { get; set; }
        /// <summary>
        /// Names of the string properties declared on T, filled once by Prepare. The quick filter
        /// searches these columns.
        /// </summary>
        private string[] props;
        public string? IncludePropertySummary { get; set; }
        public List<string>? ProductCode { get; set; }
        public string? TemplateNo { get; set; }
        public List<string>? DocumentCode { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Cached result of HasFilterItemValue, computed on first read. Changes made to
        /// FilterModel.Items after that read are not seen.
        /// </summary>
        private bool? hasFilterItems;
        private bool HasFilterItems => hasFilterItems
                ?? (hasFilterItems = HasFilterItemValue())
                ?? false;
        /// <summary>
        /// True when there is at least one quick-filter value, or at least one filter item that the
        /// WHERE clause uses.
        /// </summary>
        public bool HasFilter => !(FilterModel == null || (FilterModel.Items == null && FilterModel.QuickFilterValues == null))
            && ((FilterModel.QuickFilterValues?.Any() ?? false) || HasFilterItems);

        /// <summary>
        /// Null or empty names fail before the pattern is tried.
        /// </summary>
        private static bool IsSafeIdentifier(string? name)
        {
            return !string.IsNullOrEmpty(name) && SafeIdentifier.IsMatch(name);
        }

        private bool HasFilterItemValue()
        {
            if (FilterModel == null || FilterModel.Items == null)
            {
                return false;
            }
            // An item counts only when the loop in ParseFilterModelItems uses it.
            return FilterModel.Items.Exists(IsUsedFilterItem);
        }

        /// <summary>
        /// An item is used when it has a value (an empty JArray has none), a safe field name and a
        /// known operator.
        /// </summary>
        private static bool IsUsedFilterItem(MuiGridFilterItem it)
        {
            return it.HasValue && IsSafeIdentifier(it.Field) && FilterOperators.Contains(it.Operator);
        }
        /// <summary>
        /// Only the first call fills props, so the T of the first statement call decides the
        /// quick-filter columns for this instance. DeclaredOnly leaves out string properties
        /// inherited from base classes.
        /// </summary>
        private void Prepare<T>() where T : Indexable
        {
            if (props == null)
            {
                props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(it => it.PropertyType == typeof(string))
                    .Select(it => it.Name)
                    .ToArray();
            }
        }
        /// <summary>
        /// Starts a fresh parameter set, so filter parameters are numbered from param0. Prepare
        /// must run before the WHERE step, because the quick filter reads props.
        /// </summary>
        public DataGridQueryAdapterModel CreateSqlStatement<T>(string from, string defaultField, string select = "*", string preCondition = "", bool distinct = false) where T : Indexable
        {
            Prepare<T>();
            var parameters = new DynamicParameters();
            var where = CreateWhereStatement(preCondition, parameters);
            var orderBy = CreateOrderByStatement(defaultField);
            var paginate = CreatePaginateStatement();
            return new DataGridQueryAdapterModel(from, where, orderBy, paginate, select, IncludePropertySummary, distinct)
            {
                QueryParameters = parameters
            };
        }

        /// <summary>
        /// สร้าง SQL statement
        /// </summary>
        public DataGridQueryAdapterModel CreateSqlStatementParams<T>(string from, string defaultField, string select = "*", string preCondition = "",
            DynamicParameters? parameters = null) where T : Indexable
        {
            Prepare<T>();
            // Caller parameters are kept, and filter parameters are numbered after them: with two
            // caller parameters, the first filter value becomes @param2. Unlike
            // CreateSqlStatement, DISTINCT is always off here.
            parameters ??= new DynamicParameters();
            var where = CreateWhereStatement(preCondition, parameters);
            var orderBy = CreateOrderByStatement(defaultField);
            var paginate = CreatePaginateStatement();
            return new DataGridQueryAdapterModel(from, where, orderBy, paginate, select, IncludePropertySummary, false)
            {
                QueryParameters = parameters
            };
        }

        /// <summary>
        /// Only fills props and wraps the procedure name and parameters. Filter, sort and paging
        /// are not turned into SQL here.
        /// </summary>
        public DataGridProcedureAdapterModel CreateProcedureStatement<T>(string storedProcedureName, DynamicParameters? parameters = null) where T : Indexable
        {
            Prepare<T>();
            parameters ??= new DynamicParameters();
            return new DataGridProcedureAdapterModel(storedProcedureName, parameters);
        }
        /// <summary>
        /// For each field-to-parameter pair, takes the first isAnyOf item on that field and adds
        /// its array values, joined by separator, as one parameter: values A and B give "A,B". A
        /// field with no such item, or with an empty array, adds nothing. The item's Value must be
        /// a JArray or null, since it is cast directly.
        /// </summary>
        public void AddArrayFilterParameters(DynamicParameters parameters, Dictionary<string, string> fieldToParameterMap, string separator = ",")
        {
            if (FilterModel?.Items == null || fieldToParameterMap == null)
            {
                return;
            }

            foreach (var mapping in fieldToParameterMap)
            {
                var arrayItem = FilterModel.Items
                    .Where(it => it.Field == mapping.Key && it.Operator == "isAnyOf")
                    .Select(it => (JArray)it.Value)
                    .FirstOrDefault();

                if (arrayItem != null && arrayItem.Any())
                {
                    parameters.Add(mapping.Value, string.Join(separator, arrayItem));
                }
            }
        }

        /// <summary>
        /// สร้าง where statement
        /// </summary>
        protected string CreateWhereStatement(string preCondition, DynamicParameters paramters)
        {
            var builder = new StringBuilder();
            var hasPreCondition = false;
            // The precondition is wrapped in brackets so its own OR terms cannot merge with the
            // filter groups joined by AND.
            if (!string.IsNullOrEmpty(preCondition))
            {
                builder.Append($" WHERE ({preCondition})");
                hasPreCondition = true;
            }

            // With no usable filter, only the precondition part is returned, or an empty string if
            // there is none.
            if (!HasFilter)
            {
                return builder.ToString();
            }

            if (hasPreCondition)
            {
                builder.Append(" AND");
            }
            else
            {
                builder.Append(" WHERE");
            }

            // hasFilter tells the quick filter whether it needs an AND before its group.
            // Precondition "Active = 1", one item and quick text give " WHERE (Active = 1) AND
            // (Name = @param0) AND (...)".
            var hasFilter = ParseFilterModelItems(builder, paramters);
            ParseQuickFilter(builder, hasFilter, paramters);

            return builder.ToString();
        }

        /// <summary>
        /// Writes one bracketed group that joins each used item with the model's LogicOperator and
        /// returns true. When no item is used, it writes nothing and returns false.
        /// </summary>
        protected bool ParseFilterModelItems(StringBuilder builder, DynamicParameters parameters)
        {
            if (!HasFilterItems)
            {
                return false;
            }
            builder.Append(" (");
            var first = true;
            // Numbering starts after the parameters already present, so new names do not reuse
            // earlier indexes.
            var index = parameters.ParameterNames.Count();
            foreach (var it in FilterModel.Items.Where(IsUsedFilterItem))
            {
                if (!first)
                {
                    // The enum's name is written, so GridLogicOperator.And yields " And ".
                    builder.Append($" {FilterModel.LogicOperator} ");
                }
                first = false;
                string op;
                string? value = null;
                switch (it.Operator)
                {
                    case "is":
                        op = "=";
                        break;
                    case "not":
                        op = "!=";
                        break;
                    case "after":
                        op = ">";
                        break;
                    case "onOrAfter":
                        op = ">=";
                        break;
                    case "before":
                        op = "<";
                        break;
                    case "onOrBefore":
                        op = "<=";
                        break;
                    // isEmpty and isNotEmpty take no parameter. The empty value marks them as
                    // done, so the value step below is skipped.
                    case "isEmpty":
                        op = "is null";
                        value = string.Empty;
                        break;
                    case "isNotEmpty":
                        op = "is not null";
                        value = string.Empty;
                        break;
                    case "isAnyOf":
                        op = "in";
                        break;
                    // Only the symbol operators from FilterOperators reach this case, and they are
                    // written unchanged.
                    default:
                        op = it.Operator;
                        break;
                }

                if (value == null)
                {
                    // An isAnyOf array gets one parameter per element: ["A","B"] starting at index
                    // 0 gives "(@param0,@param1)". Elements that are not JValue are skipped.
                    if (it.Value is JArray arr)
                    {
                        var arrStr = new List<string>();
                        foreach (JValue val in arr.OfType<JValue>())
                        {
                            var key = $"param{index++}";
                            parameters.Add(key, val.Value);
                            arrStr.Add("@" + key);
                        }
                        value = "(" + string.Join(',', arrStr) + ")";
                    }
                    else
                    {
                        // Any other value is bound as a single parameter: field Name with operator
                        // is and value "x" gives "Name = @param0".
                        var key = $"param{index++}";
                        value = "@" + key;
                        parameters.Add(key, it.Value);
                    }
                }

                builder.AppendFormat("{0} {1} {2}", it.Field, op, value);
            }

            // This bracket closes the group opened above. The group is opened only when at least
            // one item is used.
            builder.Append(')');
            return true;
        }

        protected void ParseQuickFilter(StringBuilder builder, bool hasFilter, DynamicParameters paramters)
        {
            if (FilterModel == null || FilterModel.QuickFilterValues == null
                || !FilterModel.QuickFilterValues.Any())
            {
                return;
            }
            if (hasFilter)
            {
                builder.Append(" AND");
            }
            builder.Append(" (");
            // With props Name and Code this writes "Name LIKE '%' + @quickFilter + '%' OR Code
            // LIKE '%' + @quickFilter + '%'".
            builder.AppendJoin(" OR ", props.Select(prop => prop + " LIKE '%' + @quickFilter + '%'"));
            builder.Append(')');
            paramters.Add("quickFilter", FilterModel.QuickFilterValues[0]);
        }

        /// <summary>
        /// สร้าง order by statement
        /// </summary>
        protected string CreateOrderByStatement(string defalutField)
        {
            var builder = new StringBuilder();
            // Sort items whose field fails the identifier pattern are dropped. If none remain,
            // defaultField is written as given.
            var sortItems = SortModel?.Where(it => IsSafeIdentifier(it.Field)).ToList();
            if (sortItems?.Count > 0)
            {
                var last = sortItems.Count - 1;
                var rowNum = 0;
                builder.Append(" ORDER BY ");
                foreach (var item in sortItems)
                {
                    // Any sort text other than desc, in any case, becomes asc: [{Name, DESC}, {Id,
                    // null}] gives " ORDER BY  Name desc, Id asc".
                    var direction = string.Equals(item.Sort, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                    builder.Append($" {item.Field} {direction}");
                    if (rowNum < last)
                    {
                        builder.Append(',');
                    }
                    ++rowNum;
                }
            }
            else
            {
                builder.Append($" ORDER BY {defalutField}");
            }
            return builder.ToString();
        }

        /// <summary>
        /// สร้าง OFFSET statement 
        /// </summary>
        protected string CreatePaginateStatement()
        {
            // Page is zero-based: Page 2 with PageSize 10 gives OFFSET 20 ROWS FETCH NEXT 10 ROWS
            // ONLY.
            var skip = Page * PageSize;
            var take = PageSize;
            return $"OFFSET {skip} ROWS FETCH NEXT {take} ROWS ONLY";
        }

        /// <summary>
        /// Skip is worked out the same way as OFFSET, so MuiDataGridResponse can recover Page as
        /// Skip / Take.
        /// </summary>
        public PagingViewModel ToPagingViewModel()
        {
            return new PagingViewModel(PageSize, Page * PageSize);
        }
    }
}
