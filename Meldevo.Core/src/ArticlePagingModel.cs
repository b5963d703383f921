/*
 * Request body for a paged article query, which adds a filter, a parent id and a parent-pages flag
 * to the base paging fields. GetArticlesAsync posts the whole instance and returns the server's
 * wrapper.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class ArticlePagingModel : BasePagingModel
    {
        private const string Url = "Article/GetListWithPaging";

        /// <summary>
        /// The filter is created here so it is never null on a fresh instance, and parent pages are
        /// included unless a caller turns them off.
        /// </summary>
        public ArticlePagingModel()
        {
            Filter = new ArticleFilterModel();
            IncludeAllParentPages = true;
        }

        public bool IncludeAllParentPages { get; set; }

        public ArticleFilterModel Filter { get; set; }

        public long ParentID { get; set; }

        /// <summary>
        /// Posts this instance as the request body. On any failure it returns an empty wrapper, so
        /// an error cannot be told apart from an empty page.
        /// </summary>
        public async Task<ArticleWrapper> GetArticlesAsync()
        {
            try
            {
                return await WebServiceAsyncAwait<ArticleWrapper>.Post(Url, this).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return new ArticleWrapper();
            }
        }
    }
}
