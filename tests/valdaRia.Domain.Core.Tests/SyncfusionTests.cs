/*
 * Checks that the Syncfusion data-adapter request, deserialized with Newtonsoft from grid JSON,
 * turns its search, filter predicates and sort entries into SQL fragments, and that its skip and
 * take drive paging and row numbering. Filter and search fragments wrap the column in brackets and
 * refer to the value only through a named parameter.
 */
using Newtonsoft.Json;
using valdaRia.Domain.Core.ViewModels;

namespace valdaRia.Domain.Core.Tests;

public class SyncfusionTests
{
    /// <summary>
    /// A grid request with paging, a contains search, one complex and-filter holding two
    /// predicates, and a descending sort; operators and directions arrive as lowercase strings.
    /// </summary>
    private const string RequestJson = """
        {"requiresCounts": true, "skip": 20, "take": 10,
         "search": [{"fields": ["BuyerName"], "key": "ac", "operator": "contains", "ignoreCase": true}],
         "where": [{"condition": "and", "isComplex": true, "predicates": [
             {"field": "Total", "operator": "greaterthan", "value": "100", "condition": "or"},
             {"field": "BuyerName", "operator": "notequal", "value": "x"}]}],
         "sorted": [{"name": "Total", "direction": "descending"}]}
        """;

    [Fact]
    public void AdapterRequest_BindsTheGridsJsonAndGivesItsSqlFragments()
    {
        var request = JsonConvert.DeserializeObject<SyncfusionDataAdapterRequest>(RequestJson)!;

        var filter = Assert.Single(request.Where);
        Assert.Equal((FilterCondition.And, FilterCondition.Or), (filter.Condition, filter.Predicates[0].Condition));
        // The caller passes the column and parameter names; the value itself never enters the SQL
        // text.
        Assert.Equal("[Total] > @p0", filter.Predicates[0].ToString("Total", "p0"));
        Assert.Equal("[BuyerName] <> @p1", filter.Predicates[1].ToString("BuyerName", "p1"));
        Assert.Equal("[BuyerName] LIKE '%'+@s0+'%'", request.Search[0].ToString("BuyerName", "s0"));
        // Sort fragments leave the name unbracketed.
        Assert.Equal("Total DESC", request.Sorted[0].ToString("Total"));

        var paging = request.ToPagingViewModel();
        Assert.Equal((20, 10), (paging.Skip, paging.Take));

        // Row indexes continue from the request's skip, giving 20 and 21, while Count keeps the
        // given total of 42.
        var list = new ListWithIndexOf<GridDocument>([new GridDocument(), new GridDocument()], 42, request);
        Assert.Equal([20, 21], list.Result.Select(it => it.Index));
        Assert.Equal(42, list.Count);
    }

    [Theory]
    [InlineData(FilterOperator.Contains, "[a]]b] LIKE '%'+@p+'%'")]
    [InlineData(FilterOperator.StartsWith, "[a]]b] LIKE @p+'%'")]
    [InlineData(FilterOperator.EndsWith, "[a]]b] LIKE '%'+@p")]
    [InlineData(FilterOperator.Equal, "[a]]b] = @p")]
    [InlineData(FilterOperator.NotEqual, "[a]]b] <> @p")]
    [InlineData(FilterOperator.GreaterThan, "[a]]b] > @p")]
    [InlineData(FilterOperator.GreaterThanOrEqual, "[a]]b] >= @p")]
    [InlineData(FilterOperator.LessThan, "[a]]b] < @p")]
    [InlineData(FilterOperator.LessThanOrEqual, "[a]]b] <= @p")]
    public void Predicate_GivesEachOperatorsSql(FilterOperator op, string sql)
    {
        // The closing bracket in a]b is doubled so it stays inside the brackets, and the value
        // containing a quote never reaches the output; only @p does.
        Assert.Equal(sql, new SyncfusionDataAdapterPredicate { Operator = op, Value = "x' OR 1 = 1" }.ToString("a]b", "p"));
    }

    [Theory]
    [InlineData(SearchOperator.Contains, "[a]]b] LIKE '%'+@p+'%'")]
    [InlineData(SearchOperator.StartsWith, "[a]]b] LIKE @p+'%'")]
    [InlineData(SearchOperator.EndsWith, "[a]]b] LIKE '%'+@p")]
    [InlineData(SearchOperator.Equal, "[a]]b] = @p")]
    [InlineData(SearchOperator.NotEqual, "[a]]b] <> @p")]
    public void Search_GivesEachOperatorsSql(SearchOperator op, string sql)
    {
        Assert.Equal(sql, new SyncfusionDataAdapterSearch { Operator = op, Key = "x' OR 1 = 1" }.ToString("a]b", "p"));
    }

    [Fact]
    public void UnknownOperatorsThrowAndSortGivesAscOrDesc()
    {
        // An operator outside the known members throws NotImplementedException instead of
        // producing SQL.
        Assert.Throws<NotImplementedException>(() => new SyncfusionDataAdapterPredicate { Operator = (FilterOperator)99 }.ToString("a", "p"));
        Assert.Throws<NotImplementedException>(() => new SyncfusionDataAdapterSearch { Operator = (SearchOperator)99 }.ToString("a", "p"));
        Assert.Equal("Name ASC", new SyncfusionDataAdapterSort { Direction = SortDirection.Ascending }.ToString("Name"));
        Assert.Equal("Name DESC", new SyncfusionDataAdapterSort { Direction = SortDirection.Descending }.ToString("Name"));
    }
}
