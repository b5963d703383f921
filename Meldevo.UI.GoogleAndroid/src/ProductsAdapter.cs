/*
 * Shows product rows with a name, a formatted price and a thumbnail. Rows are recycled through
 * convertView, and a recycled row's ImageView may still have a download running for the product
 * shown there before. Each call therefore cancels and unregisters that download before starting a
 * new one or showing the no-photo image. Downloads are tracked in a map keyed by ImageView, and
 * all of them share one memory cache created for this adapter.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V4.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductsAdapter : BaseAdapter<ProductModel>
    {
        private readonly Activity _context;
        private readonly List<ProductModel> _items;
        private View _view;
        /// <summary>
        /// One cache, sized by MemoryCalc.CacheSize, is passed to every WebImageView this adapter
        /// creates.
        /// </summary>
        private LruCache _lruCache;
        private Dictionary<ImageView, WebImageView> _webImageViews;

        private int _imageWidth;
        private int _imageHeight;

        public ProductsAdapter(Activity context, List<ProductModel> items)
        {
            _context = context;
            _items = items;

            _lruCache = new LruCache (MemoryCalc.CacheSize);
            _webImageViews = new Dictionary<ImageView, WebImageView> ();

            // The thumbnail target is 94×59 dp converted to device pixels, and MainImageUrl is
            // asked for an image of that size.
            _imageWidth = Dimension.ConvertDpToPixel (context, 94);
            _imageHeight = Dimension.ConvertDpToPixel (context, 59);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override ProductModel this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView,
            ViewGroup parent)
        {
            var item = _items[position];
            _view = convertView; // re-use an existing view, if one is available

            if (_view == null)
            {
                _view = _context.LayoutInflater.Inflate(Resource.Layout.ProductSection, null);
            }

            var title = _view.FindViewById<TextView>(Resource.Id.textViewTitle);
            if (title != null)
            {
                title.Text = item.Name.HtmlClear();
            }

            var price = _view.FindViewById<TextView>(Resource.Id.textViewPrice);
            if (price != null)
            {
                price.Text = string.Format(_context.GetString(Resource.String.currencyFormat), item.StringPrice);
            }

            var imageView = _view.FindViewById<ImageView>(Resource.Id.imageViewProduct);
            if (imageView != null)
            {
                WebImageView oldWebImageView = null;
                // The lookup uses this row's ImageView. For a recycled row, any entry belongs to
                // the product shown there before, and cancelling it stops that image from arriving
                // over this product.
                if (_webImageViews.TryGetValue(imageView, out oldWebImageView))
                {
                    oldWebImageView.CancelGettingData();
                    _webImageViews.Remove(imageView);
                }

                if (item.HasImages)
                {
                    var webImageView = new WebImageView(_context, imageView, _lruCache, null);
                    webImageView.DownloadImage(item.MainImageUrl(_imageWidth, _imageHeight, false), Resource.Drawable.loading_94_59);
                    // The ImageView is registered only after the removal above, so Add never meets
                    // an existing key.
                    _webImageViews.Add(imageView, webImageView);
                }
                else {
                    // The placeholder also replaces any image left over from a recycled row.
                    imageView.SetImageResource(Resource.Drawable.nophoto_94_59);
                }
            }

            BaseActivity.OverrideFont(_context, _view, LocalSettings.CustomFont(_context));

            return _view;
        }
    }
}
