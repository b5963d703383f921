using System.Collections.Generic;
using System.Drawing;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Util;
using Android.Widget;
using Android.Views;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace Meldevo.UI.GoogleAndroid
{
    /// <summary>
    /// Grid adapter for category tiles whose cell shape depends on the configured CategorySizeRule.
    /// </summary>
    public class CategoriesGridAdapter : BaseAdapter<CategoryModel>
    {
        private readonly List<CategoryModel> _items;
        private readonly Activity _context;
        private readonly LruCache _lruCache;
        private readonly Size _size;
        private readonly bool _transparent;
        private readonly CategorySizeRule _drawRule;

        public CategoriesGridAdapter(Activity context, List<CategoryModel> items, bool transparent)
        {
            _context = context;
            _items = items;
            // One image cache per adapter instance, shared by all its cells.
            _lruCache = new LruCache(MemoryCalc.CacheSize);
            _drawRule = (CategorySizeRule)LocalSettings.CategorySizeRule(context);
            _transparent = transparent;
            // The cell size is computed once for the rule and reused for every cell.
            _size = MainCategoriesSizeHelper.GetSize(_drawRule, _context);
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
            var categoryModel = _items[position];
            View cellView;
            ImageView imageView;
            Size size;

            switch (_drawRule)
            {
                case CategorySizeRule.SingleLineImage:
                    imageView = new ImageView(_context);
                    imageView.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.Transparent));
                    size = _size;
                    cellView = imageView;
                    break;

                // Text and image share the cell; the image is a square whose side equals the cell
                // height, e.g. a 300x100 cell gets a 100x100 image.
                case CategorySizeRule.ImageAndText:
                    cellView = _context.LayoutInflater.Inflate(Resource.Layout.GridImageAndTextCategoryLayout, null);
                    cellView.LayoutParameters = new AbsListView.LayoutParams(_size.Width, _size.Height);
                    imageView = cellView.FindViewById<ImageView>(Resource.Id.imageView);
                    size = new Size(_size.Height, _size.Height);
                    cellView.FindViewById<TextView>(Resource.Id.textView).Text = categoryModel.Name;
                    break;

                // Any other rule value is drawn like SingleLineImage, as a bare full-size image.
                default:
                    imageView = new ImageView(_context);
                    imageView.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.Transparent));
                    size = _size;
                    cellView = imageView;
                    break;
            }

            LoadImage(imageView, categoryModel, size);
            BaseActivity.OverrideFont(_context, cellView, LocalSettings.CustomFont(_context));

            return cellView;
        }

        private void LoadImage(ImageView imageView, CategoryModel category, Size size)
        {
            var webImageView = new WebImageView(_context, imageView, _lruCache);
            // Only the image-and-text layout asks for an offer image, which also depends on the
            // region.
            var url = _drawRule == CategorySizeRule.ImageAndText
                ? category.ImageUrlFromOffer(size.Width, size.Height, LocalSettings.CompanyID(_context), LocalSettings.Region(_context).ID, _transparent)
				: category.ImageUrl(size.Width, size.Height, LocalSettings.CompanyID(_context), _transparent);            

            // The transparent drawable fills the tile until the download arrives.
            webImageView.DownloadImage(url, Resource.Drawable.transparent);
        }
    }
}
