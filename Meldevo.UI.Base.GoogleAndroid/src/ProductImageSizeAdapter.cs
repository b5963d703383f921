/*
 * Supplies one image fragment per product image to the product ViewPager. Each fragment loads a
 * URL built from the size provider's Width and Height and the image id, and gets a click handler
 * that knows its position.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Android.Support.V4.View;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductImageSizeAdapter : FragmentStatePagerAdapter
    {
        private ProductModel _product;
        /// <summary>
        /// Fragments are cached by position, so later GetItem calls for the same position return
        /// the same instance instead of creating a new one.
        /// </summary>
        private Dictionary<int, ScreenSlidePageFragment> _fragments;
        private FragmentActivity _activity;
        private SizeProvider _size;

        public ProductImageSizeAdapter(FragmentActivity activity, ProductModel product, SizeProvider size) : base(activity.SupportFragmentManager)
        {
            _product = product;
            _fragments = new Dictionary<int, ScreenSlidePageFragment>();
            _activity = activity;
            _size = size;
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            if (!_fragments.ContainsKey(position))
            {
                var uri = ProductModel.ImageUrl(_size.Width, _size.Height, _product.Images[position].Id);
                _fragments.Add(position, ScreenSlidePageFragment.Create(uri, new OnProductImgClick(_activity, _product, position)));
            }

            return _fragments[position];
        }

        public override int Count
        {
            get { return _product.Images.Count; }
        }
    }
}
