/*
 * Sends a request to the gateway host and turns the JSON reply into T. Post builds a GET when
 * postData is null and a JSON POST otherwise, and returns default(T) when the body is empty.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.PayOnline
{
    /// <summary>
    /// The payment gateway's base address; the launcher and the tests point it at this machine.
    /// </summary>
    public static class PayOnlineSettings
    {
        public static string Host = "http://api.payments.example/";
    }

    public static class WebServiceAsyncAwait<T>
    {
        /// <summary>
        /// Read on each request, so changes to PayOnlineSettings.Host apply to later calls.
        /// </summary>
        private static string Host => PayOnlineSettings.Host;

        public static async Task<T> Post(string url, object postData)
        {
            return await ProcessRequest<T>(url, postData);
        }

        /// <summary>
        /// Declares its own type parameter, which Post binds to the class's T.
        /// </summary>
        static async Task<T> ProcessRequest<T>(string url, object postData)
        {
            using(var handler = new HttpClientHandler())
            {
                if (handler.SupportsAutomaticDecompression)
                {
                    // Only Deflate responses are decompressed automatically.
                    handler.AutomaticDecompression = DecompressionMethods.Deflate;
                }
                using (HttpClient httpClient = new HttpClient(handler))
                {
                    url = string.Format("{0}{1}", Host, url);
                    using (HttpRequestMessage message = new HttpRequestMessage())
                    {
                        message.RequestUri = new Uri(url);
                        message.Method = postData == null ? HttpMethod.Get : HttpMethod.Post;
                        if (postData != null)
                        {
                            string serializeData = JsonConvert.SerializeObject(postData);
                            message.Content = new StringContent(serializeData);
                            message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
                        }
                        var response = await httpClient.SendAsync(message).ConfigureAwait(false);
                        var str = await response.Content.ReadAsStringAsync();
                        // Any non-empty body is deserialized as T whatever the status code. A body
                        // that is not valid JSON for T makes DeserializeObject throw.
                        if (!string.IsNullOrEmpty(str))
                        {
                            return JsonConvert.DeserializeObject<T>(str);
                        }
                    }
                }
            }
            return default(T);
        }
    }
}
