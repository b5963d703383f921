/*
 * A WebClient whose requests accept gzip-compressed responses and unpack them automatically, so
 * callers read plain text.
 */
using System;
using System.Net;

namespace Meldevo.Core
{
    public class WebClientDecompressed : WebClient
    {
        private HttpWebRequest _request;

        protected override WebRequest GetWebRequest(Uri address)
        {
            // The cast is needed because AutomaticDecompression exists only on HttpWebRequest;
            // _request keeps the most recent request.
            _request = base.GetWebRequest(address) as HttpWebRequest;
            _request.AutomaticDecompression = DecompressionMethods.GZip;
            return _request;
        }
    }
}
