/*
 * Shows categories as rows titled "name (count)", each with an optional colored thumbnail
 * downloaded through a memory cache that belongs to this adapter. Rows are reused through
 * convertView. Each call therefore first cancels any download still bound to the reused ImageView,
 * tracked in a map keyed by ImageView, before it starts a new download or hides the image. The
 * image is shown only when the category has one and LocalSettings does not mark the site as a
 * clothes site.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CategoriesAdapter : BaseAdapter<CategoryModel>
    {
        private readonly List<CategoryModel> _items;
        private readonly Activity _context;

        private LruCache _lruCache;
        private Dictionary<ImageView, WebImageView> _webImageViews;
        private int _imageSize;

        public CategoriesAdapter(Activity context, List<CategoryModel> items)
        {
            _context = context;
            _items = items;

            _lruCache = new LruCache (MemoryCalc.CacheSize);
            _webImageViews = new Dictionary<ImageView, WebImageView> ();

            _imageSize = Dimension.ConvertDpToPixel (context, 40);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override CategoryModel this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A position outside 0..Count-1 returns convertView unchanged, which may be null,
            // instead of indexing the list.
            if (position >= Count || position < 0) {
                return convertView;
            }
            var item = _items [position];
            var view = convertView ?? _context.LayoutInflater.Inflate(Resource.Layout.CategorySection, null); // re-use an existing view, if one is available

            if (item.HasImage && !LocalSettings.IsClothesSite(_context)) {
                var imageView = view.FindViewById<ImageView> (Resource.Id.imageViewCategoryImage);
                imageView.Visibility = ViewStates.Visible;

                // The color is formatted as six uppercase hex digits behind a '#'; for example
                // Color 255 gives "#0000FF". It fills the background behind the transparent
                // placeholder while the image loads.
                imageView.SetBackgroundColor (Color.ParseColor (string.Format ("#{0}", item.Color.ToString ("X6"))));

                // Every read and write of the map in GetView happens under a lock on the map
                // itself.
                lock (_webImageViews) {
                    WebImageView oldWebImageView = null;
                    // On a reused view, the download for the previous row still targets this
                    // ImageView; cancelling it keeps an older image from landing on the new row.
                    if (_webImageViews.TryGetValue (imageView, out oldWebImageView)) {
                        oldWebImageView.CancelGettingData ();
                        _webImageViews.Remove (imageView);
                    }

                    oldWebImageView = new WebImageView (_context, imageView, _lruCache, null);
                    oldWebImageView.DownloadImage (item.ImageUrl (_imageSize, _imageSize, LocalSettings.CompanyID(_context), true), Resource.Drawable.transparent);
                    _webImageViews.Add (imageView, oldWebImageView);
                }
            } else {
                // A download is still cancelled when the image is hidden, so a late result cannot
                // fill an ImageView that now belongs to a different row.
                var imageView = view.FindViewById<ImageView> (Resource.Id.imageViewCategoryImage);
                imageView.Visibility = ViewStates.Gone;
                lock (_webImageViews) {
                    WebImageView oldWebImageView = null;
                    if (_webImageViews.TryGetValue (imageView, out oldWebImageView)) {
                        oldWebImageView.CancelGettingData ();
                        _webImageViews.Remove (imageView);
                    }
                }
            }

            var title = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            // For example, Name "Shoes" with GoodsCount 12 is shown as "Shoes (12)".
            title.Text = string.Format ("{0} ({1})", item.Name, item.GoodsCount);

            BaseActivity.OverrideFont (_context, view, LocalSettings.CustomFont(_context));

            return view;
        }
    }
}
