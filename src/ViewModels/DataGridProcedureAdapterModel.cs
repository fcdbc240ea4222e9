/*
 * Runs a stored procedure in place of the built SQL queries and turns its output into a grid
 * response. The procedure must return the page rows as its first result set and a single
 * total-count integer as its second.
 */
using System.Data;
using Dapper;
using valdaRia.Domain.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace valdaRia.Domain.Core.ViewModels
{
    public class DataGridProcedureAdapterModel : DataGridQueryAdapterModel
    {
        /// <summary>
        /// The base constructor gets empty parts; DataQuery is then replaced by the procedure name,
        /// with null becoming an empty string, and the parameters are stored.
        /// </summary>
        public DataGridProcedureAdapterModel
        (string storedProcedureName, DynamicParameters parameters)
            : base("", "", "", "", "*") =>
            (QueryParameters, DataQuery) =
            (parameters, storedProcedureName ?? "");

        public override async Task<MuiDataGridResponse<T>>
        ToMuiDataGridResponseAsync<T>
        (ValdaRiaDbContext db, MuiDataGridQueryOption request)
        {
            var multiple = await db.Database.GetDbConnection()
                .QueryMultipleAsync
                (
                    DataQuery,
                    QueryParameters,
                    commandType: CommandType.StoredProcedure
                );

            // Result sets are read in order, so the rows are buffered into a list before the count
            // set can be read.
            var datas =
                multiple.Read<T>(buffered: true)
                .ToList();

            // An empty second result set gives a total of 0 through FirstOrDefault.
            var totalRows =
                multiple.Read<int>(buffered: true)
                .FirstOrDefault();

            return new MuiDataGridResponse<T>(datas, totalRows, request.ToPagingViewModel());
        }
    }
}
