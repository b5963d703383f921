/*
 * Paged list of articles returned together with the filter that produced it. The filter starts as
 * a fresh, non-null instance.
 */
namespace Meldevo.Core
{
    public class ArticleWrapper : PagedWrapper<ArticleModel>
    {
        public ArticleWrapper()
        {
            Filter = new ArticleFilterModel();
        }

        public ArticleFilterModel Filter { get; set; }
    }
}
