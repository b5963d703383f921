/*
 * Shows an article's text in a WebView on a transparent background. The text goes inside a fixed
 * HTML shell with white HelveticaNeue text, 35px padding and a 320px width. The shell's CSS also
 * scales images down to fit. The screen is locked to portrait.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Webkit;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Uri = Android.Net.Uri;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopPageActivity : PageActivity
    {
        protected override void LoadDataToWebWiew(ArticleModel article, WebView webView)
        {
            webView.SetBackgroundColor(this.GetColorFromRes(Android.Resource.Color.Transparent));

            // The doubled braces are escaped for string.Format and come out as single CSS braces.
            // Only {0} is replaced, by the article text, unescaped.
            var htmlFragment = string.Format(
                "<div style=\"font-family: HelveticaNeue; color: white; padding: 35px; width: 320px;\"><!DOCTYPE html><html><head><style>*{{margin:0;padding:0;}} img{{max-width:100%;height:auto !important;width:auto !important;}};</style><meta name=\"viewport\" content=\"width=device-width,minimum-scale=1.0, maximum-scale=1.0\" /></head><body> {0}</body></html></div>",
                article.Text);
            webView.LoadData(htmlFragment, "text/html; charset=UTF-8", null);
        }
    }
}
