/*
 * Loads the product named by the ProductKey extra again from the shop and pages through its images
 * full screen. GetDataAsync fetches the product for the configured company and region. On success
 * a SlidesAdapter turns each image into a ScreenSlidePageFragment with a URL sized by
 * SizeProvider, and the pager opens at the Position extra.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A product's images full screen, swiped one by one, starting at the Position extra.
    /// </summary>
    [Activity]
    public class ScreenSlideActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ScreenSlideActivity);
            AddPageHeader(Intent.GetStringExtra(AppConst.ProductNameKey));

            var productId = Intent.GetStringExtra(AppConst.ProductKey);
            // With no product ID nothing is loaded and the pager stays empty. With one, long.Parse
            // throws on a non-numeric string.
            if (productId != null)
            {
                GetDataAsync(long.Parse(productId));
            }
        }

        private async void GetDataAsync(long productId)
        {
            ProductModel product = null;
            try
            {
                product = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(this).Id, false);
            }
            catch (Exception e)
            {
                HandleException(this, e);
            }

            // When the request fails, HandleException has already run and the pager is left
            // without an adapter.
            if (product != null)
            {
                RunOnUiThread(() =>
                {
                    var pager = FindViewById<ViewPager>(Resource.Id.pager);
                    pager.Adapter = new SlidesAdapter(SupportFragmentManager, product, new SizeProvider());
                    // Set after the adapter so the pager has pages to move to; a missing Position
                    // extra gives 0, the first image.
                    pager.CurrentItem = Intent.GetIntExtra(AppConst.Position, 0);
                });
            }
        }

        /// <summary>
        /// FragmentStatePagerAdapter keeps fragments only for nearby pages and saves the state of
        /// the others.
        /// </summary>
        private class SlidesAdapter : FragmentStatePagerAdapter
        {
            private readonly ProductModel _product;
            private readonly SizeProvider _size;

            public SlidesAdapter(Android.Support.V4.App.FragmentManager fragmentManager, ProductModel product, SizeProvider size) : base(fragmentManager)
            {
                _product = product;
                _size = size;
            }

            public override int Count => _product.Images.Count;

            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                // Every page uses the same SizeProvider width and height, so all slides request
                // images of one size.
                return ScreenSlidePageFragment.Create(ProductModel.ImageUrl(_size.Width, _size.Height, _product.Images[position].Id), null);
            }
        }
    }
}
