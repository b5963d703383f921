/*
 * Runs the 3-D Secure step of a payment in a WebView. The order and the transaction arrive as JSON
 * intent extras, and the transaction supplies the HTML page. A ThreeDSecureWebClient watches for a
 * URL built from the company and region ids and then calls HandleAuthed. HandleAuthed saves the
 * basket again and opens the thanks screen with SkipOrder set.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.PayOnline;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public sealed class ThreeDSecureActivity : BaseActivity
    {
        public TransactionModel Transaction { get; set; }
        public OrderModel Order { get; set; }
        private WebView _webView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.LayoutThreeDSecure);
            Order = JsonHelper.Deserialize<OrderModel>(Intent.GetStringExtra(AppConst.OrderModel));
            Transaction = JsonHelper.Deserialize<TransactionModel>(Intent.GetStringExtra(AppConst.TransactionModel));
            _webView = FindViewById<WebView>(Resource.Id.webView);
            _webView.SetWebViewClient(new ThreeDSecureWebClient(string.Format("http://api.backend.example/payonline/threedsecure/{0}/{1}/", LocalSettings.CompanyId, LocalSettings.Region(this).Id), HandleAuthed));
            AddPageHeader();
            LoadView();
        }

        private void LoadView()
        {
            var html = Transaction.Get3DSecureHtml(LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            // JavaScript is enabled for the loaded HTML.
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.DefaultTextEncodingName = "windows-1251";
            // The base URL and the history URL are null, and the HTML string is passed as UTF-8
            // text.
            _webView.LoadDataWithBaseURL(null, html, "text/html", "UTF-8", null);
        }
    

        private void HandleAuthed()
        {
            BasketHelper.Save(BasketHelper.Basket(this), this);
            // The thanks activity type is resolved from TinyIoC, so a registered subclass is
            // launched; SkipOrder is passed as the string true.
            var thanks = new Intent(this, TinyIoCContainer.Current.Resolve<ThanksActivity>().GetType());
            thanks.PutExtra(AppConst.SkipOrder, "true");
            StartActivity(thanks);
        }
    }
}
