/*
 * Posts an object as JSON to Settings.ApiUrl plus a relative path and passes the reply,
 * deserialized into T, to Completed. Send writes the request body synchronously, then waits for
 * the response with BeginGetResponse. ProcessHttpResponse handles that response on a callback
 * thread. Any failure along the way is discarded, from connecting through parsing, so Completed is
 * raised only after a successful parse.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class WebServicePostAsync<T>
    {
        public event DownloadCompleted Completed;

        public void Send(string url, object postData)
        {
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}{1}", Settings.ApiUrl, url));
                httpWebRequest.Method = "POST";
                httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip;
                httpWebRequest.ContentType = "application/json; charset=utf-8";
                // This is the same statistics header that WebServiceAsync adds to its GET
                // requests.
                httpWebRequest.Headers.Add("ninfo", WebServiceStatistics.HeaderInfo);
                var data = JsonConvert.SerializeObject(postData);

                // The writer is closed before BeginGetResponse, which flushes the JSON body and
                // ends the request stream so the response can be requested.
                var sw = new StreamWriter(httpWebRequest.GetRequestStream());
                sw.Write(data);
                sw.Close();


                // The request object is passed as the async state so the callback can complete it
                // with EndGetResponse.
                httpWebRequest.BeginGetResponse(ProcessHttpResponse, httpWebRequest);
            }
            catch
            {
            }
        }

        private void ProcessHttpResponse(IAsyncResult iar)
        {
            var httpWebRequest = (HttpWebRequest)iar.AsyncState;
            // An HTTP error status throws here and is caught below, so failures raise nothing.
            try
            {
                using (var httpResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(iar))
                {
                    var dataStream = httpResponse.GetResponseStream();

                    if (dataStream != null)
                    {
                        string respText;
                        using (var strReader = new StreamReader(dataStream))
                        {
                            respText = strReader.ReadToEnd();
                        }

                        // With no subscriber, the body is still read but never parsed.
                        if (Completed != null)
                        {
                            // Handlers run on the callback thread, and any exception a handler
                            // throws is swallowed here along with parse errors.
                            try
                            {
                                var response = JsonConvert.DeserializeObject<T>(respText);
                                Completed(this, response);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
