using System.Threading.Tasks;

namespace Meldevo.Core.Webservices
{
    /// <summary>
    /// Calls made with a full address rather than one relative to Settings.ApiUrl.
    /// </summary>
    public static class WebService
    {
        /// <summary>
        /// Posts postData as JSON to the absolute url; the reply is not read.
        /// </summary>
        public static Task PostMethod(string url, object postData)
        {
            return WebServiceAsyncAwait<object>.Post(url, postData, host: string.Empty, ignoreResult: true);
        }
    }
}
