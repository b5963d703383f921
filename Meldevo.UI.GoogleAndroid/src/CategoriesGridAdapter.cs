/*
 * Supplies grid cells for categories followed by products. The constructor merges both lists into
 * one _items list and tags each entry as Category or Product. GetView then branches on the item's
 * runtime type. The draw rule and cell size are read once at construction, and all image downloads
 * share one LruCache. Every call builds a new view, and convertView is not reused.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Grid adapter for category tiles whose cell shape depends on the configured CategorySizeRule;
    /// products, when given, follow the categories as image tiles.
    /// </summary>
    public class CategoriesGridAdapter : BaseAdapter<CategoryItem>
    {
        /// <summary>
        /// Categories come first in their given order, then products, and adapter positions index
        /// straight into this list.
        /// </summary>
        private readonly List<CategoryItem> _items;
        private readonly Activity _context;
        /// <summary>
        /// One cache, sized by MemoryCalc.CacheSize, is handed to every WebImageView this adapter
        /// creates.
        /// </summary>
        private readonly LruCache _lruCache;
        private readonly Size _size;
        private readonly bool _transparent;
        private readonly CategorySizeRule _drawRule;

        /// <summary>
        /// TinyIoC passes the arguments by these parameter names (CategoryAdapterFactory).
        /// </summary>
        public CategoriesGridAdapter(Activity activity, List<CategoryModel> categories, List<ProductModel> products, bool transparent, bool useAdditionalCategoryView, bool isMainCategory)
        {
            _context = activity;
            // A null product list counts as empty. For example, 3 categories and 2 products give 5
            // items, and positions 3 and 4 are products.
            _items = categories.Select(x => new CategoryItem { Item = x, CategoryView = CategoryView.Category })
                .Concat((products ?? new List<ProductModel>()).Select(x => new CategoryItem { Item = x, CategoryView = CategoryView.Product }))
                .ToList();
            _lruCache = new LruCache(MemoryCalc.CacheSize);
            // The stored setting is cast to the enum. A value matching no named case falls into
            // the default branch of GetView.
            _drawRule = (CategorySizeRule)LocalSettings.CategorySizeRule(activity);
            _transparent = transparent;
            // This must follow the _drawRule assignment, because the size depends on the rule.
            _size = MainCategoriesSizeHelper.GetSize(_drawRule, _context);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override CategoryItem this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // An entry that is not a CategoryModel is taken to be a product, and the direct cast
            // throws if it is anything else.
            var categoryModel = _items[position].Item as CategoryModel;
            if (categoryModel == null)
            {
                return GetProductView((ProductModel)_items[position].Item);
            }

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

                case CategorySizeRule.ImageAndText:
                    cellView = _context.LayoutInflater.Inflate(Resource.Layout.GridImageAndTextCategoryLayout, null);
                    // The cell gets the full size, but the image is a square with a side equal to
                    // the cell height. For example, a 300x100 cell requests a 100x100 image.
                    cellView.LayoutParameters = new AbsListView.LayoutParams(_size.Width, _size.Height);
                    imageView = cellView.FindViewById<ImageView>(Resource.Id.imageView);
                    size = new Size(_size.Height, _size.Height);
                    cellView.FindViewById<TextView>(Resource.Id.textView).Text = categoryModel.Name;
                    break;

                // The default case draws the same bare image tile as SingleLineImage.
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

        private View GetProductView(ProductModel product)
        {
            var imageView = new ImageView(_context);
            imageView.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.Transparent));
            var webImageView = new WebImageView(_context, imageView, _lruCache);
            // Product tiles request an image at the full cell size and are not passed through the
            // font override.
            webImageView.DownloadImage(product.MainImageUrl(_size.Width, _size.Height), Resource.Drawable.transparent);
            return imageView;
        }

        private void LoadImage(ImageView imageView, CategoryModel category, Size size)
        {
            var webImageView = new WebImageView(_context, imageView, _lruCache);
            // ImageAndText cells take their image URL from ImageUrlFromOffer, which also needs the
            // region id. Every other rule uses ImageUrl.
            var url = _drawRule == CategorySizeRule.ImageAndText
                ? category.ImageUrlFromOffer(size.Width, size.Height, LocalSettings.CompanyID(_context), LocalSettings.Region(_context).Id, _transparent)
				: category.ImageUrl(size.Width, size.Height, LocalSettings.CompanyID(_context), _transparent);            

            webImageView.DownloadImage(url, Resource.Drawable.transparent);
        }
    }
}
