/*
 * Performs one GET against Settings.ApiUrl plus a relative path and deserializes the JSON reply
 * into T. The constructor builds the URL, adds the ninfo statistics header and records the path in
 * WebServiceStatistics. The caller subscribes to Completed, calls GetMethodAsync, and calls Close
 * afterwards to unhook the handler and dispose the client.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public sealed class WebServiceAsync<T>
    {
        private readonly Uri _url;
        private WebClientDecompressed _webClient;

        public WebServiceAsync(string url)
        {
            // No separator is inserted, so the path must follow Settings.ApiUrl directly; for
            // example, "products" after a base ending in "/".
            _url = new Uri(string.Format("{0}{1}", Settings.ApiUrl, url));
            _webClient = new WebClientDecompressed { Encoding = System.Text.Encoding.UTF8 };
            _webClient.Headers.Add("ninfo", WebServiceStatistics.HeaderInfo);
            WebServiceStatistics.LastExecutedURL = url;
        }

        public event DownloadCompleted Completed;

        
        public void GetMethodAsync()
        {
            _webClient.DownloadStringCompleted += HandleWcDownloadStringCompleted;
            _webClient.DownloadStringAsync(_url);
        }

        public void Close()
        {
            if (_webClient != null)
            {
                _webClient.DownloadStringCompleted -= HandleWcDownloadStringCompleted;
                _webClient.Dispose();
            }
        }

        #region event handlers
        private void HandleWcDownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                // Completed receives the deserialized T on success and null when the download
                // failed or returned no text; a JSON parse error is swallowed and raises nothing.
                if (e.Error == null && e.Result != null && Completed != null)
                {
                    var jsonResponse = JsonConvert.DeserializeObject<T>(e.Result);
                    Completed(this, jsonResponse);
                }
                else
                {
                    Completed(this, null);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
