/*
 * WebView client that watches navigations for a URL containing the given redirect string. On a
 * match it raises Authed and returns true so the page is not loaded; any other URL loads normally.
 */
using System;
using Android.Webkit;

namespace Meldevo.Controls.GoogleAndroid
{
    public class ThreeDSecureWebClient : WebViewClient
    {
        private readonly string _redirectUrl;

        public event Action Authed;

        public ThreeDSecureWebClient(string redirectUrl, Action authed)
        {
            _redirectUrl = redirectUrl;
            Authed = authed;
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // This is a substring test, so the redirect string counts as matched anywhere in the
            // URL, including inside its query.
            if (url.Contains(_redirectUrl))
            {
                OnAuthed();
                return true;
            }

            return false;
        }

        private void OnAuthed()
        {
            var handler = Authed;

            if (handler != null)
            {
                handler();
            }
        }
    }
}
