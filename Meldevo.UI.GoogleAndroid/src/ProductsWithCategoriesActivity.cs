/*
 * Shows the products-with-categories layout in a screen locked to landscape.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Support.V4.Widget;
using Meldevo.Core;
using Android.Util;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Support.V4.View;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductsWithCategoriesActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The orientation is requested before the content view is set.
            RequestedOrientation = ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.ProductsWithCategoriesLayout);
        }

        async void FillData()
        {
            long categoryID = long.Parse(Intent.GetStringExtra(LocalSettings.CategoryKey));
        }
    }
}
