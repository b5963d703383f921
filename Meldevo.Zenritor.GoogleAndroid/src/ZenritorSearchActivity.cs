/*
 * Search results grid whose product taps fetch fresh product data for the current company and
 * region before opening the product screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorSearchActivity : GridSearchActivity
    {
        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            AddPageHeader ();
        }

        protected override async void RunProductActivity (ProductModel product)
        {
            var intent = new Intent (this, typeof(ZenritorProductActivity));
            ProductModel pm = null;
            try {
                // A failed fetch is reported through HandleException, and a failed or null result
                // falls back to the tapped product, so the screen still opens.
                pm = await ProductModel.GetProductAsync (product.ID, LocalSettings.CompanyId, LocalSettings.Region (this).Id, false);
            } catch (Exception e) {
                BaseActivity.HandleException (this, e);
            }
            if (pm == null) {
                pm = product;
            }

            intent.PutExtra (AppConst.ProductKey, pm.ToString ());
            StartActivity (intent);
        }
    }
}
