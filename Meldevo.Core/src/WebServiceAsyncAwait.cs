using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Awaitable JSON calls to the shop service. The relative url is appended to Settings.ApiUrl
    /// (Settings.SSLApiUrl when needAuth is set). An HTTP error status throws, an empty reply gives
    /// default(T), and cancelling the token source (or the client's timeout) throws
    /// OperationCanceledException.
    /// </summary>
    public static class WebServiceAsyncAwait<T>
    {
        private static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip });

        public static Task<T> Get(string url, bool needAuth = false, CancellationTokenSource cancelTokenSource = null)
        {
            return ProcessRequest(url, null, cancelTokenSource, needAuth, true, null, false);
        }

        /// <summary>
        /// postData is sent as JSON. includeAuthenticationParameters sends the "ninfo" header (the
        /// device, company and region set by WebServiceStatistics.Initialize); callers whose body
        /// already identifies the user turn it off. host replaces the service address the url is
        /// appended to, and ignoreResult skips reading the reply.
        /// </summary>
        public static Task<T> Post(string url, object postData, CancellationTokenSource cancelTokenSource = null,
            bool needAuth = false, bool includeAuthenticationParameters = true, string host = null, bool ignoreResult = false)
        {
            return ProcessRequest(url, postData, cancelTokenSource, needAuth, includeAuthenticationParameters, host, ignoreResult);
        }

        private static async Task<T> ProcessRequest(string url, object postData, CancellationTokenSource cancelTokenSource,
            bool needAuth, bool includeAuthenticationParameters, string host, bool ignoreResult)
        {
            // The call goes off the caller's thread, as Android keeps the network off the UI thread: an answer
            // that is already there still comes after the caller's current work.
            await Task.Yield();
            var token = cancelTokenSource != null ? cancelTokenSource.Token : CancellationToken.None;
            WebServiceStatistics.LastExecutedURL = url;
            using (var message = new HttpRequestMessage())
            {
                message.RequestUri = new Uri(string.Format("{0}{1}", host ?? (needAuth ? Settings.SSLApiUrl : Settings.ApiUrl), url));
                message.Method = postData == null ? HttpMethod.Get : HttpMethod.Post;
                if (includeAuthenticationParameters)
                {
                    message.Headers.TryAddWithoutValidation("ninfo", WebServiceStatistics.HeaderInfo);
                }
                if (postData != null)
                {
                    message.Content = new StringContent(JsonConvert.SerializeObject(postData));
                    message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
                }
                using (var response = await Client.SendAsync(message, token).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    if (ignoreResult)
                    {
                        return default(T);
                    }
                    var str = await response.Content.ReadAsStringAsync(token).ConfigureAwait(false);
                    return string.IsNullOrEmpty(str) ? default(T) : JsonConvert.DeserializeObject<T>(str);
                }
            }
        }
    }
}
