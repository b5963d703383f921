/*
 * Lays out products as rows of tiles, and each list position holds as many products as fit across
 * the screen at 150 dp per tile. Products that share a nonzero GroupID are shown as their first
 * member only, while the full list is kept so a click can find the whole group. GetView rebuilds a
 * row's tiles. It cancels downloads tied to the old image views and records new ones in a
 * dictionary. AddProducts appends a batch with the same grouping and refreshes the list, and a
 * click opens a product screen chosen by the category display setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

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
    public class ProductTilesAdapter : BaseAdapter<List<ProductModel>>
    {
        private readonly Activity _context;

        /// <summary>
        /// Displayed products: ungrouped ones plus one representative per group.
        /// </summary>
        private List<ProductModel> _products;
        /// <summary>
        /// Unfiltered products, used only to find a clicked product's group members.
        /// </summary>
        private List<ProductModel> _allProducts;

        private View _view;

        private LruCache _lruCache;
        /// <summary>
        /// Maps each image view to its running download so the download can be cancelled when the
        /// row is rebuilt.
        /// </summary>
        private Dictionary<ImageView, WebImageView> _webImageViews;

        int _imageWidth;
        int _imageHeight;

        int _columnsCount;
        double _sizeX;
        int _blockWidth;

        public ProductTilesAdapter(Activity context, List<ProductModel> products)
        {
            _context = context;

            _allProducts = products;

            // Keeps the first product of each nonzero GroupID; products with GroupID 0 are handled
            // separately below.
            var groupedProducts = products.Where(d => d.GroupID != 0)
                .GroupBy(g => g.GroupID).Select(p => p.First()).ToList();

            var restProducts = products.Where(d => d.GroupID == 0).ToList();

            // Ungrouped products come first, then group representatives; Union also drops repeats
            // under default equality. For example, A(0), B(5), C(5), D(0) becomes A, D, B.
            _products = restProducts.Union(groupedProducts).ToList();

            _lruCache = new LruCache(MemoryCalc.CacheSize);
            _webImageViews = new Dictionary<ImageView, WebImageView>();

            int imageSize = 150;
            _imageWidth = Dimension.ConvertDpToPixel(context, imageSize);
            _imageHeight = Dimension.ConvertDpToPixel(context, imageSize);

            Point size = Dimension.GetSize(context);

            _sizeX = size.X;

            // For example, a 1080 px width and 150 dp at density 3 (450 px) give 2 columns, each
            // 540 px wide.
            _columnsCount = (int)Math.Floor(_sizeX / _imageWidth);
            _blockWidth = (int)Math.Floor(_sizeX / _columnsCount);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override List<ProductModel> this[int position]
        {
            get
            {
                // Position p covers products p*columns up to p*columns+columns-1, so the last row
                // may hold fewer tiles.
                return _products.Skip(position * _columnsCount).Take(_columnsCount).ToList();
            }
        }

        public override int Count
        {
            get
            {
                // Rounded up so a partial last row still counts: 5 products in 2 columns give 3
                // rows.
                return (int)Math.Ceiling((double)_products.Count / _columnsCount);
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            List<ProductModel> ProductSection = this[position];

            // The field is overwritten on each call and only ever holds the row being built.
            _view = convertView;
            if (_view == null)
            {
                _view = _context.LayoutInflater.Inflate(Resource.Layout.ProductTilesLayout, null);
            }

            var tilesLinearLayout = _view.FindViewById<LinearLayout>(Resource.Id.tilesLinearLayout);
            if (tilesLinearLayout != null)
            {
                // Before the old tiles are removed, their downloads are cancelled and their
                // entries dropped, so the dictionary refers only to views still shown.
                for (int i = 0; i < tilesLinearLayout.ChildCount; i++)
                {
                    var oldImageView = tilesLinearLayout.GetChildAt(i).FindViewById<ImageView>(Resource.Id.imageViewProductSectionImage);
                    WebImageView oldWebImage = null;
                    if (oldImageView != null && _webImageViews.TryGetValue(oldImageView, out oldWebImage))
                    {
                        oldWebImage.CancelGettingData();
                        _webImageViews.Remove(oldImageView);
                    }
                }
                tilesLinearLayout.RemoveAllViews();

                foreach (var item in ProductSection)
                {
                    var childProduct = item;
                    var v = _context.LayoutInflater.Inflate(Resource.Layout.ProductTilesSection, null);

                    // The tag holds the product's string form, which OnProductClick passes to
                    // ProductModel.Get to recover the product.
                    v.Tag = item.ToString();
                    v.Click += OnProductClick;

                    var tileRelativeLayout = v.FindViewById<RelativeLayout>(Resource.Id.tileRelativeLayout);
                    // Each tile gets the computed block width, so a full row fills the screen
                    // width.
                    var layoutParams = new RelativeLayout.LayoutParams(_blockWidth,
                        ViewGroup.LayoutParams.WrapContent);
                    tileRelativeLayout.LayoutParameters = layoutParams;

                    var imageView = v.FindViewById<ImageView>(Resource.Id.imageViewProductSectionImage);
                    if (imageView != null)
                    {
                        WebImageView webImage = null;
                        // Any download already recorded for this view is cancelled and removed
                        // first, because Dictionary.Add throws on a duplicate key.
                        if (_webImageViews.TryGetValue(imageView, out webImage))
                        {
                            webImage.CancelGettingData();
                            _webImageViews.Remove(imageView);
                        }

                        if (childProduct.HasImages)
                        {
                            webImage = new WebImageView(_context, imageView, _lruCache, null);
                            webImage.DownloadImage(childProduct.MainImageUrl(_imageWidth, _imageHeight, false), Resource.Drawable.transparent);

                            _webImageViews.Add(imageView, webImage);
                        }
                        else
                        {
                            imageView.SetImageResource(Resource.Drawable.transparent);
                        }
                    }
                    var titleTextView = v.FindViewById<TextView>(Resource.Id.sectionProductTitle);
                    titleTextView.Text = childProduct.Name;

                    var priceTextView = v.FindViewById<TextView>(Resource.Id.sectionProductPrice);
                    priceTextView.Text = String.Format(_context.GetString(Resource.String.currencyFormat), childProduct.StringPrice);

                    tilesLinearLayout.AddView(v);
                }
            }
            BaseActivity.OverrideFont(_context, _view, LocalSettings.CustomFont(_context));

            return _view;
        }

        public void AddProducts(List<ProductModel> products)
        {
            // Every new product is kept for lookup, but grouping applies only within this batch,
            // so a group split across batches shows one tile per batch.
            _allProducts.AddRange(products);

            var groupedProducts =
                products.Where(d => d.GroupID != 0)
                        .GroupBy(g => g.GroupID)
                        .Select(p => p.First())
                        .ToList();

            var restProducts = products.Where(d => d.GroupID == 0).ToList();

            _products.AddRange(restProducts.Union(groupedProducts).ToList());

            // Count is recomputed from the grown _products, so the list picks up any new rows.
            this.NotifyDataSetChanged();
        }

        private void OnProductClick(object sender, EventArgs e)
        {
            var currentView = sender as View;

            // The tag string set in GetView is turned back into a product here.
            var currentProduct = ProductModel.Get((string)currentView.Tag);

            if (LocalSettings.DisplayCategories == DisplayCategoriesRule.AdditionalCategoriesForAllViews)
            {
                var productIntent = new Intent(_context, typeof(ProductWithParamsActivity));
                productIntent.PutExtra(LocalSettings.CategoryKey, currentProduct.CategoryID.ToString());
                productIntent.PutExtra(LocalSettings.ProductKey, currentProduct.ID.ToString());

                _context.StartActivity(productIntent);
            }
            else
            {
                var productIntent = new Intent(_context, typeof(ProductActivity));

                // Gathers the clicked product and every product of its nonzero group from the full
                // list; the first match in _allProducts order is what gets passed on.
                var allProducts = _allProducts.Where(p => p.ID == currentProduct.ID || (p.GroupID != 0 && p.GroupID == currentProduct.GroupID)).ToList();
                productIntent.PutExtra(LocalSettings.ProductKey, allProducts[0].ToString());

                _context.StartActivity(productIntent);
            }
        }
    }
}
