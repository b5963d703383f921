/*
 * Shows a product's description, found by the product key in the intent, inside a full-size
 * ScrollView. A local setting chooses the form: HTML in a WebView or plain text in a styled
 * TextView. If no product is found, OnCreate returns before SetContentView, and the screen stays
 * empty.
 */
using Android.App;
using Android.OS;
using Meldevo.Core;
using Android.Views;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductDescriptionActivity : BaseActivity
    {
        public ProductDescriptionActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            var product = ProductModel.Get(Intent.GetStringExtra(LocalSettings.ProductKey));            
            if(product == null){
                return;
            }

            SetContentView(Resource.Layout.MainListViewLayout);
            // RootLayout is assigned here, after the layout is inflated and before the title is
            // set.
            RootLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutMain);

            Title = ProductTitleHelper.GetTitle(this, product);
            SetCustomTitle(false);

            // The ScrollView goes into the window's content frame, not into the linear layout.
            var relativeLayout = this.Window.DecorView.FindViewById<ViewGroup>(Android.Resource.Id.Content);

            var scrollView = new ScrollView(this);
            relativeLayout.AddView(scrollView);

            // The sizes are set after AddView, because the parent assigns LayoutParameters when
            // the view is added.
            scrollView.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            scrollView.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;

            if (LocalSettings.UseWebViewForDescription(this)){

                var webView = new Android

                    .Webkit.WebView(this);
                scrollView.AddView(webView);

                // The charset is given in the MIME type, and the description is rendered as HTML.
                webView.LoadData(product.Description, "text/html; charset=UTF-8", null);
            }else{
                var textView = new TextView(this);
                scrollView.AddView(textView);
                textView.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                textView.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                textView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                textView.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                textView.SetTextColor(this.Resources.GetColor(Resource.Color.black));
                textView.Text = product.Description;
                // The padding is 20 raw pixels, not dp, so it looks smaller on denser screens.
                textView.SetPadding(20, 20, 20, 20);
            }

            OverrideFont();
        }
    }
}
