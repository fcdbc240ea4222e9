/*
 * Models a data-adapter request that carries skip/take paging, search terms, filter predicates and
 * sort items. It turns one search term into a SQL condition on a named column, bound to a named
 * parameter. Operator and condition enums are read from JSON by name.
 */
using valdaRia.Domain.Core.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text;

namespace valdaRia.Domain.Core.ViewModels
{
    public class SyncfusionDataAdapterRequest
    {
        public bool RequiresCounts { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }

        public string? IncludePropertySummary { get; set; }
        public List<SyncfusionDataAdapterSearch> Search { get; set; }

        public List<SyncfusionDataAdapterFilter> Where { get; set; }
        public List<SyncfusionDataAdapterSort> Sorted { get; set; }

        /// <summary>
        /// Take and Skip are passed as ints, so the non-nullable constructor is chosen and a Take
        /// of 0 stays 0.
        /// </summary>
        public PagingViewModel ToPagingViewModel()
        {
            return new PagingViewModel(Take, Skip);
        }
    }

    public class SyncfusionDataAdapterSearch
    {
        public List<string> Fields { get; set; }
        public bool IgnoreCase { get; set; }
        public string Key { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SearchOperator Operator { get; set; }
        protected string SqlOperator
        {
            get
            {
                // Contains, EndsWith and StartsWith all map to LIKE, and ToString adds the
                // wildcards. Any other operator throws NotImplementedException.
                return Operator switch
                {
                    SearchOperator.Contains => "LIKE",
                    SearchOperator.EndsWith => "LIKE",
                    SearchOperator.StartsWith => "LIKE",
                    SearchOperator.Equal => "=",
                    SearchOperator.NotEqual => "<>",
                    _ => throw new NotImplementedException(),
                };
            }
        }

        public string ToString(string prop, string paramName)
        {
            var builder = new StringBuilder();
            // The column name is bracket-quoted with each ] doubled. Contains on Name with
            // parameter p0 gives "[Name] LIKE '%'+@p0+'%'". SqlOperator is read before the switch,
            // so an unknown operator throws there.
            builder.Append($"[{prop?.Replace("]", "]]")}] {SqlOperator} ");
            switch (Operator)
            {
                case SearchOperator.Contains:
                    builder.Append($"'%'+@{paramName}+'%'");
                    break;
                case SearchOperator.EndsWith:
                    builder.Append($"'%'+@{paramName}");
                    break;
                case SearchOperator.StartsWith:
                    builder.Append($"@{paramName}+'%'");
                    break;
                case SearchOperator.Equal:
                case SearchOperator.NotEqual:
                    builder.Append($"@{paramName}");
                    break;
                default:
                    throw new NotImplementedException();
            }
            return builder.ToString();
        }
    }

    public class SyncfusionDataAdapterFilter
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public FilterCondition Condition { get; set; }
        public bool IgnoreAccent { get; set; }
        public bool IsComplex { get; set; }
        public List<SyncfusionDataAdapterPredicate> Predicates  { get; set; }
    }

}
