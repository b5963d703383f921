/*
 * Sends form-urlencoded POST requests whose TLS certificate can be pinned to a public key stored
 * per URL. PostWithPublicKeyValidation stores the key for a URL the first time it sees that URL.
 * It installs PinPublicKey as the process-wide certificate callback, sends the request on the
 * thread pool and returns the response body. PinPublicKey accepts a certificate only if its public
 * key string equals the stored key. For URLs with no entry, and for senders that are not
 * WebRequests, it falls back to whether the platform reported no SSL errors.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace Meldevo.Controls.GoogleAndroid
{
        public static class SecureTransaction
        {
            /// <summary>
            /// URL-to-public-key map; only the first key given for a URL is kept.
            /// </summary>
            private static Dictionary<string, string> _urlKeysDictionary;

            private static Dictionary<string, string> UrlKeysDictionary => _urlKeysDictionary ?? (_urlKeysDictionary = new Dictionary<string, string>());

            public static Task<string> PostWithPublicKeyValidation(string url, string postData, string publicKey)
            {
                if (!UrlKeysDictionary.ContainsKey(url))
                {
                    UrlKeysDictionary.Add(url, publicKey);
                }
                // The request runs on the thread pool, and the returned task completes with the
                // response body.
                return Task.Run(async () =>
                {
                    using (var handler = new HttpClientHandler())
                    {
                        if (handler.SupportsAutomaticDecompression)
                        {
                            // Only deflate-encoded responses are decompressed automatically.
                            handler.AutomaticDecompression = System.Net.DecompressionMethods.Deflate;
                        }
                        using (var httpClient = new HttpClient(handler))
                        using (var message = new HttpRequestMessage())
                        {
                            message.RequestUri = new Uri(url);
                            // The callback is a static, process-wide setting, so assigning it
                            // replaces any callback set elsewhere.
                            ServicePointManager.ServerCertificateValidationCallback = PinPublicKey;
                            message.Method = HttpMethod.Post;
                            message.Content = new StringContent(postData);
                            message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/x-www-form-urlencoded; charset=utf-8");
                            var response = await httpClient
                                .SendAsync(message)
                                .ConfigureAwait(false);
                            // The body is read and returned whatever the status code is.
                            return await response.Content.ReadAsStringAsync();
                        }
                    }
                });
            }

            private static bool PinPublicKey(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                if (certificate == null)
                {
                    return false;
                }

                // Validation requires a WebRequest sender to look up the URL; any other sender
                // gets the default certificate validation result.
                var request = sender as WebRequest;
                if (request == null)
                {
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                }
                if (!UrlKeysDictionary.TryGetValue(request.RequestUri.AbsoluteUri, out var publicKey))
                {
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                }

                // A stored but empty key rejects every certificate for that URL.
                if (string.IsNullOrEmpty(publicKey))
                {
                    return false;
                }
                // GetPublicKeyString gives the key as a hex string, which is compared
                // case-sensitively with the stored value.
                if (certificate.GetPublicKeyString().Equals(publicKey))
                {
                    return true;
                }
                return false;
            }
        }
}
