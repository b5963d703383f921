/*
 * Shows the shipment and payment page by loading the Shipment.html file bundled in the app's
 * assets into a WebView under the page header.
 */
using Android.App;
using Android.Webkit;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ShipmentAndPaymentActivity : BaseActivity
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ShipmentAndPaymentLayout);
            AddPageHeader(GetString(Resource.String.shipmentAndPaymentTitle));

            var descriptionWebView = FindViewById<WebView>(Resource.Id.descriptionWebView);
            descriptionWebView.LoadUrl("file:///android_asset/Shipment.html");
        }
    }
}
