using System.Diagnostics.CodeAnalysis;


namespace valdaRia.Domain.Core.ViewModels
{
    public class PagingViewModel
    {
        /// <summary>
        /// Missing values default to a take of 10 and a skip of 0.
        /// </summary>
        public PagingViewModel(int? take = null, int? skip = null, string search = null)
        {
            Take = take ?? 10;
            Skip = skip ?? 0;
            Search = search;
        }

        /// <summary>
        /// This overload also defaults skip to 0. Calls with no arguments can match both constructors.
        /// </summary>
        public PagingViewModel(int take = 10, int skip = 0,string search = null)
        {
            Take = take;
            Skip = skip;
            Search = search;
        }

        public int Take { get; set; }



        public int Skip { get; set; }

        public string Sort { get; set; }

        public string Search { get; }
    }
}
