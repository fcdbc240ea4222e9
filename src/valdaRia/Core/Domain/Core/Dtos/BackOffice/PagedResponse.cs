/*
 * One page of results with its page number, page size, a next-page cursor, a total row count and a
 * result count.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class PagedResponse<T>
    {
        public int Page { get; set; }
        public int PageSize { get; set; }

        public string NextCursor { get; set; }
        public int TotalRowCount { get; set; }
        /// <summary>
        /// Typed as object, so any summary shape can be carried.
        /// </summary>
        public object PropertySummaries { get; set; }
        public List<T> Result { get; set; }
        public int Count { get; set; }
    }
}
