/*
 * Request body for a paged feedback query. GetFeedbacksAsync posts the base paging fields and
 * returns the server's wrapper.
 */
using System;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public class FeedBackPagingModel : BasePagingModel
    {
        private const string ApiUrl = "Feedback/GetListWithPaging";

        /// <summary>
        /// Returns an empty wrapper on any failure, never null.
        /// </summary>
        public async Task<MedFeedbackWrapper> GetFeedbacksAsync()
        {
            try
            {
                return await WebServiceAsyncAwait<MedFeedbackWrapper>.Post(ApiUrl, this).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return new MedFeedbackWrapper();
            }
        }
    }
}
