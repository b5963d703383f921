/*
 * Shows a news item's HTML description in a WebView on a transparent background, with the content
 * wrapped by DecorateContentWithBackground. The screen is locked to portrait.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.Webkit;
using Android.Views;
using Newtonsoft.Json;
using Uri = Android.Net.Uri;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopNewsDetailsActivity : NewsDetaisActivity
    {
        protected override void DecorateWebView(WebView webView, RssItem news)
        {
            webView.SetBackgroundColor(Resources.GetColor(Android.Resource.Color.Transparent));
            // LoadData gets an explicit UTF-8 charset in the MIME type, so non-ASCII text in the
            // description decodes correctly.
            webView.LoadData(news.Description.DecorateContentWithBackground(Resources.GetString(Android.Resource.Color.White), "transparent"), "text/html; charset=UTF-8", null);
        }
    }
}
