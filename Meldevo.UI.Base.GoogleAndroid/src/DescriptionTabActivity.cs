/*
 * Shows a product's HTML description and its parameter list in one layout, with two buttons
 * switching between them. OnCreate reads the product key from the intent, loads the description
 * into the web view and builds the list from the filtered params plus any book details. Both views
 * are kept in fields so the button handlers can pass them to ShowTab, which shows one and hides
 * the other.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A product's description and its parameters on two tabs; the description tab opens first.
    /// </summary>
    [Activity]
    public class DescriptionTabActivity : BaseActivity
    {
        private View _descriptionView;
        private View _paramsView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.DescriptionTabLayout);

            AddPageHeader(Intent.GetStringExtra(AppConst.ActivityTitle));
            FindViewById<TextView>(Resource.Id.titleTextView).Text = Intent.GetStringExtra(AppConst.ProductNameKey);

            var product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            var webView = FindViewById<WebView>(Resource.Id.descriptionWebView);
            webView.LoadData(product.Description, "text/html; charset=UTF-8", null);
            _descriptionView = webView;

            var listView = FindViewById<ListView>(Resource.Id.listView);
            var displayParams = ProductModel.FilterDisplayParams(product.Params);
            if (product.BookDetails != null)
            {
                // Book details are appended after the filtered params, so they come last in the
                // list.
                displayParams.AddRange(product.BookDetails.GetParameters());
            }
            listView.Adapter = new ProductParamsAdapter(this, displayParams);
            _paramsView = listView;

            FindViewById<Button>(Resource.Id.descriptionButton).Click += (s, e) => ShowTab(_descriptionView, _paramsView);
            FindViewById<Button>(Resource.Id.parametersButton).Click += (s, e) => ShowTab(_paramsView, _descriptionView);
            // Called once at the end so the screen starts on the description with the list hidden,
            // whatever the layout's defaults are.
            ShowTab(_descriptionView, _paramsView);
        }

        private void ShowTab(View shown, View hidden)
        {
            shown.Visibility = ViewStates.Visible;
            // Gone rather than Invisible, so the hidden view takes no space and the shown one can
            // fill the area.
            hidden.Visibility = ViewStates.Gone;
        }
    }
}
