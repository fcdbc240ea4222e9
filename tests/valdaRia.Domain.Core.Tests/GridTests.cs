/*
 * Runs the grid query builder against the five fixture rows. Each test binds grid-shaped JSON to
 * MuiDataGridQueryOption, builds a statement with CreateSqlStatement, CreateSqlStatementParams or
 * CreateProcedureStatement, and runs it on the fixture's connection with
 * ToMuiDataGridResponseAsync. Most tests check both the generated SQL text and the rows returned,
 * so filtering, sorting, paging and the quick filter are each seen as SQL and as results.
 */
using Dapper;
using Newtonsoft.Json;
using valdaRia.Domain.Core.ViewModels;

namespace valdaRia.Domain.Core.Tests;

/// <summary>
/// Grid requests bound from the grid's JSON, their SQL run on the database stand-in.
/// </summary>
public class GridTests(GridDatabase database) : IClassFixture<GridDatabase>
{
    /// <summary>
    /// Newtonsoft.Json reads the single-quoted JSON used throughout these tests.
    /// </summary>
    private static MuiDataGridQueryOption Request(string json) => JsonConvert.DeserializeObject<MuiDataGridQueryOption>(json)!;

    /// <summary>
    /// Wraps filter items in a page-0, size-10 request; doubled braces are literal braces, so
    /// Filter(x) gives {'page': 0, 'pageSize': 10, 'filterModel': {'logicOperator': 'and', 'items':
    /// [x]}}.
    /// </summary>
    private static string Filter(string items, string logic = "and") =>
        $"{{'page': 0, 'pageSize': 10, 'filterModel': {{'logicOperator': '{logic}', 'items': [{items}]}}}}";

    /// <summary>
    /// DocumentNo is the field the builder sorts by when no usable sort is given.
    /// </summary>
    private static string DataQuery(MuiDataGridQueryOption request) =>
        request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo").DataQuery;

    private async Task<string[]> DocumentNos(MuiDataGridQueryOption request)
    {
        var response = await request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo")
            .ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);
        return response.Result.Select(it => it.DocumentNo!).ToArray();
    }

    [Fact]
    public async Task GridPage_OverATable()
    {
        // Sorted by Total descending the rows run D5, D4, D3, D2, D1; page 1 of size 2 skips two,
        // giving D3 and D2 with Index and Id 2 and 3. The Status summary covers all five rows:
        // status 1 twice, 2 twice, 3 once.
        var request = Request("{'page': 1, 'pageSize': 2, 'sortModel': [{'field': 'Total', 'sort': 'desc'}], 'includePropertySummary': 'Status'}");
        var response = await request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo")
            .ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);

        Assert.Equal(["D3", "D2"], response.Result.Select(it => it.DocumentNo));
        Assert.Equal([2, 3], response.Result.Select(it => it.Index));
        Assert.Equal([2, 3], response.Result.Select(it => it.Id));
        Assert.Equal((5, 5, 1, 2), (response.TotalRowCount, response.Count, response.Page, response.PageSize));
        Assert.Equal([(1, 2), (2, 2), (3, 1)], response.PropertySummaries.OrderBy(it => it.Key).Select(it => (it.Key, it.Count)));

        // A statement built straight from SQL pieces returns the same page but leaves
        // PropertySummaries null, although the request asks for a summary.
        var withoutSummary = await new DataGridQueryAdapterModel("[GridDocuments]", "", " ORDER BY Total desc", "OFFSET 2 ROWS FETCH NEXT 2 ROWS ONLY")
            .ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);
        Assert.Equal(["D3", "D2"], withoutSummary.Result.Select(it => it.DocumentNo));
        Assert.Null(withoutSummary.PropertySummaries);
    }

    [Fact]
    public async Task GridPage_DistinctGivesEveryMatchingRowOnceUnpaged()
    {
        var request = Request("{'page': 0, 'pageSize': 2}");
        // With distinct over [BuyerName], all three buyers come back although pageSize is 2, and
        // TotalRowCount is 3.
        var response = await request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo", "[BuyerName]", distinct: true)
            .ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);

        Assert.Equal(["Acme", "Beta", "Gamma"], response.Result.Select(it => it.BuyerName).Order());
        Assert.Equal(3, response.TotalRowCount);
    }

    [Fact]
    public async Task GridPage_WithTheCallersOwnParameters()
    {
        var request = Request(Filter("{'field': 'Status', 'operator': 'is', 'value': '2'}"));
        var parameters = new DynamicParameters();
        parameters.Add("minTotal", 250);
        // The caller's parameter is added first and the filter's value is named param1; Total >=
        // 250 with Status = 2 leaves only D3, since D2 totals 200.
        var statement = request.CreateSqlStatementParams<GridDocument>("[GridDocuments]", "DocumentNo", preCondition: "Total >= @minTotal", parameters: parameters);

        Assert.Equal(["minTotal", "param1"], statement.QueryParameters.ParameterNames);
        var response = await statement.ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);
        Assert.Equal("D3", Assert.Single(response.Result).DocumentNo);
    }

    [Fact]
    public async Task GridPage_FromAStoredProcedure()
    {
        var request = Request(Filter("{'field': 'BuyerName', 'operator': 'isAnyOf', 'value': ['Acme', 'Beta']}"));
        var parameters = new DynamicParameters();
        parameters.Add("skipRows", 2);
        parameters.Add("takeRows", 2);
        // The isAnyOf values for BuyerName are joined with commas into the procedure's buyers
        // parameter, the form FIND_IN_SET reads.
        request.AddArrayFilterParameters(parameters, new Dictionary<string, string> { ["BuyerName"] = "buyers" });
        Assert.Equal("Acme,Beta", parameters.Get<string>("buyers"));

        var response = await request.CreateProcedureStatement<GridDocument>("GetGridDocuments", parameters)
            .ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);

        // Acme or Beta matches D1, D2, D3 and D5 in DocumentNo order; skipping two leaves D3 and
        // D5, and the count result set gives 4.
        Assert.Equal(["D3", "D5"], response.Result.Select(it => it.DocumentNo));
        Assert.Equal(4, response.TotalRowCount);
    }

    [Theory]
    [InlineData("is", "'Acme'", "BuyerName = @param0", "D1,D3")]
    [InlineData("not", "'Acme'", "BuyerName != @param0", "D2,D4,D5")]
    [InlineData("isAnyOf", "['Acme', 'Gamma']", "BuyerName in (@param0,@param1)", "D1,D3,D4")]
    [InlineData("isEmpty", "'-'", "Note is null", "D2,D4")]
    [InlineData("isNotEmpty", "'-'", "Note is not null", "D1,D3,D5")]
    public async Task FilterOperator_TextColumns(string op, string value, string sql, string documents)
    {
        // The emptiness operators test Note, whose NULLs are in D2 and D4; the SQL they produce
        // carries no parameter for the value.
        var field = op.Contains("Empty") ? "Note" : "BuyerName";
        var request = Request(Filter($"{{'field': '{field}', 'operator': '{op}', 'value': {value}}}"));

        Assert.Contains($" WHERE ({sql}", DataQuery(request));
        Assert.Equal(documents, string.Join(',', await DocumentNos(request)));
    }

    [Theory]
    [InlineData("after", ">", "D4,D5")]
    [InlineData("onOrAfter", ">=", "D3,D4,D5")]
    [InlineData("before", "<", "D1,D2")]
    [InlineData("onOrBefore", "<=", "D1,D2,D3")]
    [InlineData(">=", ">=", "D3,D4,D5")]
    public async Task FilterOperator_Comparisons(string op, string sign, string documents)
    {
        // Against 2024-02-01: after gives D4 and D5, onOrAfter adds D3 dated that day, and a raw
        // >= is accepted as well.
        var request = Request(Filter($"{{'field': 'DateDocument', 'operator': '{op}', 'value': '2024-02-01'}}"));

        Assert.Contains($"WHERE (DateDocument {sign} @param0)", DataQuery(request));
        Assert.Equal(documents, string.Join(',', await DocumentNos(request)));
    }

    [Fact]
    public async Task Filter_ValuesGoOnlyIntoParameters()
    {
        // The quote-laden value travels only as @param0, so the SQL holds no 'a' and no buyer
        // equals the whole string.
        var request = Request(Filter("{'field': 'BuyerName', 'operator': 'is', 'value': \"x' OR 'a' = 'a\"}"));

        Assert.DoesNotContain("'a'", DataQuery(request));
        Assert.Empty(await DocumentNos(request));
    }

    [Fact]
    public async Task Filter_ItemsAreJoinedByTheLogicOperator()
    {
        const string items = "{'field': 'BuyerName', 'operator': 'is', 'value': 'Acme'}, {'field': 'Status', 'operator': 'is', 'value': '2'}";

        // With and, only D3 is both Acme and status 2; with or, any Acme row or status-2 row
        // matches: D1, D2, D3.
        Assert.Equal(["D3"], await DocumentNos(Request(Filter(items))));
        Assert.Equal(["D1", "D2", "D3"], await DocumentNos(Request(Filter(items, "or"))));
    }

    [Fact]
    public async Task Filter_ItemsWithAnUnsafeFieldOrAnUnknownOperatorAreLeftOut()
    {
        // The field holding spaces and = and the operator named like are each dropped; only
        // BuyerName = Beta remains, giving D2 and D5.
        var request = Request(Filter("{'field': 'BuyerName', 'operator': 'is', 'value': 'Beta'}, " +
            "{'field': 'Status = 1 OR 1', 'operator': 'is', 'value': '1'}, {'field': 'Status', 'operator': 'like', 'value': '1'}"));

        Assert.Contains(" WHERE (BuyerName = @param0)  ORDER BY", DataQuery(request));
        Assert.Equal(["D2", "D5"], await DocumentNos(request));
    }

    [Fact]
    public async Task Filter_LeftOutItemsLeaveTheRestOfTheQueryAsWithoutThem()
    {
        // The contains item produces no condition, so no WHERE appears and all five rows return.
        var request = Request(Filter("{'field': 'BuyerName', 'operator': 'contains', 'value': 'a'}"));
        Assert.DoesNotContain("WHERE", DataQuery(request));
        Assert.Equal(["D1", "D2", "D3", "D4", "D5"], await DocumentNos(request));

        var statement = request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo", preCondition: "Status = 1");
        // A preCondition alone still gets its own WHERE clause.
        Assert.Contains(" WHERE (Status = 1)  ORDER BY", statement.DataQuery);
        var response = await statement.ToMuiDataGridResponseAsync<GridDocument>(database.Db, request);
        Assert.Equal(["D1", "D5"], response.Result.Select(it => it.DocumentNo));

        // The empty isAnyOf list is dropped while the item after it still applies.
        var emptyAnyOf = Request(Filter("{'field': 'Status', 'operator': 'isAnyOf', 'value': []}, {'field': 'BuyerName', 'operator': 'is', 'value': 'Beta'}"));
        Assert.Equal(["D2", "D5"], await DocumentNos(emptyAnyOf));
    }

    [Fact]
    public async Task Sort_UnsafeFieldsAreLeftOutAndNoSortFallsBackToTheDefaultField()
    {
        // The only sort field is unsafe, so ordering falls back to DocumentNo.
        var unsafeOnly = Request("{'sortModel': [{'field': 'Total; DROP TABLE x', 'sort': 'desc'}]}");
        Assert.Contains(" ORDER BY DocumentNo OFFSET", DataQuery(unsafeOnly));
        Assert.Equal(["D1", "D2", "D3", "D4", "D5"], await DocumentNos(unsafeOnly));

        // DESC is written lower-case, '1; x' is dropped and the direction up becomes asc;
        // BuyerName desc then Total asc gives D4 (Gamma), D2 and D5 (Beta), D1 and D3 (Acme).
        var mixed = Request("{'sortModel': [{'field': 'BuyerName', 'sort': 'DESC'}, {'field': '1; x', 'sort': 'asc'}, {'field': 'Total', 'sort': 'up'}]}");
        Assert.Contains(" ORDER BY  BuyerName desc, Total asc OFFSET", DataQuery(mixed));
        Assert.Equal(["D4", "D2", "D5", "D1", "D3"], await DocumentNos(mixed));
    }

    [Fact]
    public async Task Paging_SkipsPageTimesPageSizeAndAZeroPageSizeMeansTen()
    {
        var request = Request("{'page': 2, 'pageSize': 2}");
        // The offset is page times pageSize, 2 × 2 = 4, leaving only D5.
        Assert.EndsWith("OFFSET 4 ROWS FETCH NEXT 2 ROWS ONLY", DataQuery(request));
        Assert.Equal(["D5"], await DocumentNos(request));

        Assert.Equal(10, Request("{'page': 0, 'pageSize': 0}").PageSize);
    }

    [Fact]
    public void QuickFilter_SearchesTheStringPropertiesOfTJoinedWithAnd()
    {
        // The quick filter is ANDed to the items even though their logic operator is or, searches
        // each string property of GridDocument with LIKE, and passes its value as @quickFilter.
        var request = Request("{'filterModel': {'logicOperator': 'or', 'items': [{'field': 'Status', 'operator': 'is', 'value': '1'}], 'quickFilterValues': ['cm']}}");
        var statement = request.CreateSqlStatement<GridDocument>("[GridDocuments]", "DocumentNo");

        Assert.Contains(" WHERE (Status = @param0) AND (DocumentNo LIKE '%' + @quickFilter + '%' OR BuyerName LIKE '%' + @quickFilter + '%'" +
            " OR Note LIKE '%' + @quickFilter + '%') ", statement.DataQuery);
        Assert.Equal("cm", statement.QueryParameters.Get<string>("quickFilter"));
    }
}
