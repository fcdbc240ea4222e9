/*
 * Builds SQL text for a paged data grid from clause fragments and runs it with Dapper on the EF
 * Core context's connection. The constructor composes a page query, a total-count query sharing
 * its FROM and WHERE text, and optionally a per-value count query. The async method runs these
 * with one shared parameter set and packs the results into a grid response.
 */
using Dapper;
using valdaRia.Domain.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace valdaRia.Domain.Core.ViewModels
{
    public class DataGridQueryAdapterModel
    {
        public DataGridQueryAdapterModel(
            string from, string where, string orderBy,
            string paging, string select = "*",
            string summaryGroupBy = null, bool distinct = false)
        {
            if (distinct)
            {
                // The DISTINCT form drops orderBy and paging, so it returns every matching
                // distinct row with no set order.
                DataQuery = $"SELECT DISTINCT {select} FROM {from} {where}";
            }
            else
            {
                DataQuery = $"SELECT {select} FROM {from} {where} {orderBy} {paging}";
            }

            // Counts with the same where clause and no paging, so the total covers every page. The
            // DISTINCT form counts its distinct rows.
            TotalRowQuery = distinct
                ? $"SELECT COUNT(*) FROM ({DataQuery}) [DistinctRows]"
                : $"SELECT COUNT(*) FROM {from} {where}";

            if (summaryGroupBy is null)
            {
                return;
            }

            // Groups by the single bracketed column, aliasing its value as Key and the row count
            // as Count, over the same FROM and WHERE text as the page query.
            SummaryQuery =
                $"SELECT [{summaryGroupBy}] [Key], COUNT(1) [Count] FROM {from}" +
                $" {where} GROUP BY [{summaryGroupBy}]";
        }

        public string DataQuery { get; set; }
        public string TotalRowQuery { get; set; }
        public string SummaryQuery { get; set; }
        /// <summary>
        /// The constructor leaves this null; callers set it to supply any @ parameters that the
        /// fragments use.
        /// </summary>
        public DynamicParameters QueryParameters { get; set; }

        public virtual async Task<MuiDataGridResponse<T>>
        ToMuiDataGridResponseAsync<T>
        (ValdaRiaDbContext db, MuiDataGridQueryOption request)
        where T : Indexable
        {
            // The total is fetched first, and FirstOrDefault gives 0 when the query returns no
            // row.
            var rowCount =
                (await db.Database.GetDbConnection().QueryAsync<int>(TotalRowQuery, QueryParameters))
                .FirstOrDefault();

            var datas =
                await db.Database.GetDbConnection().QueryAsync<T>(DataQuery, QueryParameters);

            var response = new MuiDataGridResponse<T>(datas, rowCount, request.ToPagingViewModel());

            // SummaryQuery is null when no summaryGroupBy was given, so such an adapter gives no
            // summaries.
            if (request.IncludePropertySummary is not null && SummaryQuery is not null)
            {
                // Runs as a third query with the same parameters as the count and page queries.
                response.PropertySummaries =
                    await db.Database.GetDbConnection().QueryAsync<PropertySummaryModel>(SummaryQuery, QueryParameters);
            }

            return response;
        }
    }
}
