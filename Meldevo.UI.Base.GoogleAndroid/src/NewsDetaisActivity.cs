using Android.App;
using Android.OS;
using Android.Webkit;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// One news item passed under NewsKey: its title in the header and its text in a web view.
    /// </summary>
    [Activity]
    public class NewsDetaisActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PageLayout);

            var news = RssItem.Deserialize(Intent.GetStringExtra(AppConst.NewsKey));
            AddPageHeader(news.Title);
            DecorateWebView(FindViewById<WebView>(Resource.Id.descriptionWebView), news);
        }

        protected virtual void DecorateWebView(WebView webView, RssItem news)
        {
            webView.LoadData(news.Description, "text/html; charset=UTF-8", null);
        }
    }
}
