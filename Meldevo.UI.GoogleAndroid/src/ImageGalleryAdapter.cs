/*
 * Supplies product images to a gallery and keeps a row of page-indicator views in step with it.
 * When the product has more than one image, the constructor adds one ImageView per image to the
 * activity's pager layout, with view ids 0..n-1. As a side effect, GetItemId gives the indicator
 * for the requested position a dark gray background and all others a gray one. GetView builds a
 * new ImageView on each call and starts a download sized from the screen through a cache that
 * belongs to this adapter.
 */
using System;
using Android.App;
using Android.Content;
using Android.Support.V4.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ImageGalleryAdapter : BaseAdapter
    {
        private Activity _context;
        private ProductModel _product;
        private LruCache _lruCache;
        private LinearLayout _galleryPager;
        /// <summary>
        /// Holds the last highlighted position; starting at -1 makes the first call, even for
        /// position 0, paint the indicators.
        /// </summary>
        private int _imageID = -1;

        public ImageGalleryAdapter(Activity context, ProductModel productModel)
        {
            _context = context;
            _product = productModel;

            _lruCache = new LruCache (MemoryCalc.CacheSize);

            _galleryPager = _context.FindViewById<LinearLayout>(Resource.Id.linearLayoutGalleryPager);

            if (_product.Images.Count > 1)
            {
                for (int i = 0; i < _product.Images.Count; i++)
                {
                    var imageView = new ImageView(_context);
                    _galleryPager.AddView(imageView);
                    // Each indicator's id equals its image index, so GetItemId can find it again
                    // with FindViewById(i).
                    imageView.Id = i;

                    ((ViewGroup.MarginLayoutParams)imageView.LayoutParameters).SetMargins(0, 0, 10, 0);
                    // -2 is WRAP_CONTENT for both width and height.
                    imageView.LayoutParameters.Width = -2;
                    imageView.LayoutParameters.Height = -2;
                }
            }
        }

        public override int Count
        {
            get { return _product.Images.Count; }
        }

        /// <summary>
        /// No item object is exposed; the gallery works from positions alone.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            int result = 0;
            // Indicators are repainted only when the position differs from the last highlighted
            // one. For a single-image product or a repeated position, 0 is returned instead of the
            // position.
            if (_product.Images.Count > 1 && _imageID != position)
            {
                _imageID = position;
            
                for (int i = 0; i < _product.Images.Count; i++)
                {
                    var imageView = (ImageView)_context.FindViewById(i);
                    if (imageView != null)
                    {
                        if (position == i)
                        {
                            imageView.SetBackgroundResource(Resource.Drawable.pager_darkgray);
                            result = i;
                        }
                        else
                            imageView.SetBackgroundResource(Resource.Drawable.pager_gray);
                    }
                }
            }
            return result;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Console.WriteLine("GetView");

            var size = Dimension.GetSize(_context);
            var imageView = new ImageView(_context);
            var webImageView = new WebImageView (_context, imageView, _lruCache, null);
            Console.WriteLine("download image");
            // The image is requested at size.X wide and two thirds of size.Y high; for example
            // X=1080 and Y=1920 request 1080×1280.
            webImageView.DownloadImage (ProductModel.ImageUrl(size.X, size.Y*2/3, _product.Images[position].Id, false), Resource.Drawable.transparent);
           
            return imageView;
        }
    }
}
