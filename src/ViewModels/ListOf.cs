/*
 * Wraps a sequence of results together with a count, and for indexable items also stamps each item
 * with its absolute position in the full list. ListWithIndexOf numbers items from the page's skip
 * offset and copies that number into Id as well.
 */
using System.Diagnostics.CodeAnalysis;

namespace valdaRia.Domain.Core.ViewModels
{
    public class ListOf<T> where T : class
    {
        /// <summary>
        /// Lets ListWithIndexOf set Result and Count itself, bypassing the counting path of the
        /// public constructor.
        /// </summary>
        protected ListOf() { }

        public ListOf(IEnumerable<T> datas, int total = -1)
        {
            Result = datas;

            // The default of -1 means no total was given, so the count becomes the number of
            // items; a total of 0 or more is kept, e.g. 10 items with total 245 give Count 245.
            if (total < 0)
            {
                Count = datas.Count();
                return;
            }

            Count = total;
        }

        public IEnumerable<T> Result { get; set; }
        public int Count { get; set; }
    }

    public class ListWithIndexOf<T> : ListOf<T> where T : Indexable
    {
        public IEnumerable<PropertySummaryModel> PropertySummaries { get; set; }

        public ListWithIndexOf([NotNull] IEnumerable<T> datas, int total, [NotNull] PagingViewModel paging)
        {
            Count = total;
            Result = datas;

            ApplyIndex(datas, paging.Skip);
        }

        public ListWithIndexOf([NotNull] IEnumerable<T> datas, int total, [NotNull] SyncfusionDataAdapterRequest adapterRequest)
        {
            Count = total;
            Result = datas;

            ApplyIndex(datas, adapterRequest.Skip);
        }

        /// <summary>
        /// Example: with startIndex 20, the first item gets Index 20 and the third gets Index 22,
        /// each with an equal Id.
        /// </summary>
        protected void ApplyIndex(IEnumerable<T> datas, int startIndex)
        {
            var counter = 0;

            foreach (var data in datas)
            {
                data.Index = startIndex + counter;
                data.Id = data.Index;
                counter++;
            }
        }
    }

    public abstract class Indexable
    {
        public int Id { get; set; }
        public int Index { get; set; }
    }
}
