// Stands in for Android.Webkit: a WebView keeps the page or address it was given (the screen print shows the
// page's text), and Navigate lets the host follow a link through the WebViewClient as a tap would.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    public class WebView : FrameLayout
    {
        WebViewClient _client;

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public string Data { get; private set; }

        /// <summary>What a reader sees of the loaded page.</summary>
        public string PageText => Data == null ? Url : WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Data, @"<\s*(br|/p|/div|/li)\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "")).Trim();

        public void SetWebViewClient(WebViewClient client) => _client = client;
        /// <summary>
        /// OnPageFinished runs at once and nothing is fetched; Android loads the page
        /// asynchronously and calls OnPageStarted first.
        /// </summary>
        public void LoadUrl(string url) { Url = url; Data = null; _client?.OnPageFinished(this, url); }
        public void LoadData(string data, string mimeType, string encoding) { Data = data; Url = null; _client?.OnPageFinished(this, "about:blank"); }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Data = data; Url = baseUrl; _client?.OnPageFinished(this, baseUrl); }
        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) { }
        /// <summary>
        /// Runs no script and never calls the callback, unlike Android.
        /// </summary>
        public void EvaluateJavascript(string script, Java.Lang.Object resultCallback) { }
        public void PostUrl(string url, byte[] postData) => LoadUrl(url);
        /// <summary>
        /// No history is kept: CanGoBack is always false and GoBack does nothing, unlike Android's
        /// WebView.
        /// </summary>
        public bool CanGoBack() => false;
        public void GoBack() { }
        public void StopLoading() { }
        public void ClearCache(bool includeDiskFiles) { }
        public void SetBackgroundColor(Color color, int unused = 0) => base.SetBackgroundColor(color);

        /// <summary>A link followed in the page: the client may take it over; otherwise the page loads.</summary>
        public void Navigate(string url)
        {
            if (_client != null && _client.ShouldOverrideUrlLoading(this, url)) return;
            LoadUrl(url);
        }
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public string DefaultTextEncodingName { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public int DefaultFontSize { get; set; }
        public void SetSupportZoom(bool support) { }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

}
