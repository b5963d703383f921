/*
 * Opens an article page. A static launcher fetches the full article and passes it serialized in
 * the intent. The activity then shows the article's text as HTML in a web view, or closes at once
 * if no article arrived.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Meldevo.Core;
using System.Net.Http;
using TinyIoC;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Result = Android.App.Result;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The listed configuration changes (orientation, screen size, keyboard) do not recreate the
    /// activity, so the web view is not rebuilt on rotation.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class PageActivity : BaseActivity
    {
        /// <summary>
        /// async void, so callers cannot await it or see its errors. Progress is shown on the
        /// calling activity while the article loads, and it is ended whether or not a page opens.
        /// Any fetch failure is swallowed and simply means no page is started.
        /// </summary>
        public static async void StartPageActivity(int articleId, string pageName, BaseActivity currentCuntext)
        {
            var name = pageName;
            // The class is resolved from the TinyIoC container, so a registered subclass of
            // PageActivity is launched in place of the base class.
            var activity = new Android.Content.Intent(
                currentCuntext,
                TinyIoCContainer.Current.Resolve<PageActivity>().GetType());
            activity.PutExtra(AppConst.PageNameKey, name);
            AddFlagsBeforeStart(activity);

            currentCuntext.StartProgress();

            ArticleModel selectedProduct = null;
            try
            {
                selectedProduct = await ArticleModel.GetArticleFull(articleId);
            }
            catch
            {
            }
            if (selectedProduct != null)
            {
                activity.PutExtra(AppConst.PageKey, selectedProduct.ToString());
                currentCuntext.StartActivity(activity);
            }
            currentCuntext.EndProgress();
        }

        private static void AddFlagsBeforeStart(Android.Content.Intent activity)
        {
            if (LocalSettings.UseFlagsBeforePageActivityStarts)
            {
                // Controlled by a local setting. SingleTop means a PageActivity already at the top
                // of the stack is reused instead of stacked again.
                activity.AddFlags(Android.Content.ActivityFlags.SingleTop);
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            this.SetContentView(Resource.Layout.PageLayout);

            var pageName = this.Intent.GetStringExtra(AppConst.PageNameKey);
            var productString = this.Intent.GetStringExtra(AppConst.PageKey);
            // Without a serialized article there is nothing to show, so the activity closes before
            // any view is filled.
            if (string.IsNullOrWhiteSpace(productString))
            {
                this.Finish();
                return;
            }

            var selectedProduct = ArticleModel.Get(productString);
            var webView = FindViewById<WebView>(Resource.Id.descriptionWebView);
            if (!string.IsNullOrEmpty(pageName))
            {
                AddPageHeader(pageName);
            }

            this.LoadDataToWebWiew(selectedProduct, webView);
        }

        /// <summary>
        /// Virtual, so a subclass can render the article differently. The default passes the text
        /// as UTF-8 HTML data with no base URL.
        /// </summary>
        protected virtual void LoadDataToWebWiew(ArticleModel article, WebView webView)
        {
            webView.LoadData(article.Text, "text/html; charset=UTF-8", null);
        }
    }
}
