/*
 * Wraps one page of grid rows with the total row count, and turns skip/take paging back into a
 * page number and page size.
 */
using System.Diagnostics.CodeAnalysis;

namespace valdaRia.Domain.Core.ViewModels
{
    public class MuiDataGridResponse<T> : ListWithIndexOf<T> where T : Indexable
    {
        public MuiDataGridResponse([NotNull] IEnumerable<T> datas, int total, [NotNull] PagingViewModel paging) : base(datas, total, paging)
        {
            // A Take of zero or less leaves Page at 0 and skips the division; Skip 20 with Take 10
            // gives Page 2.
            if (paging.Take > 0) Page = paging.Skip / paging.Take;
            PageSize = paging.Take;
            TotalRowCount = total;
        }

        public int Page { get; set; }
        public int PageSize { get; set; }
        public string NextCursor { get; set; }
        public int TotalRowCount { get; set; }
    }
}
