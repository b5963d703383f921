/*
 * Adapter for a grid of product tiles, each showing image, name and price. Products sharing a
 * non-zero GroupID are collapsed to the first one of each group, and every ungrouped product is
 * kept. AddProducts appends a new batch collapsed the same way and refreshes the grid. Rows reuse
 * inflated views through a holder stored in each view's Tag.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public  class ProductTilesAdapterV2 : BaseAdapter<ProductModel>
	{
		private readonly Activity _context;
		private List<ProductModel> _products;
        /// <summary>
        /// Holds the caller's list itself, so AddProducts also appends to that list.
        /// </summary>
        private List<ProductModel> _allProducts;

	    private int _imageWidth;
	    private int _imageHeight;
		
		public ProductTilesAdapterV2(Activity context, List<ProductModel> products)
		{
		    this._allProducts = products;
		    // For GroupIDs [0, 5, 5, 7, 0] this yields the two ungrouped products followed by the
		    // first of group 5 and the first of group 7: four tiles.
		    var filterGroupsProductList = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID).Select(s => s.First()).ToList();
		    var withOutGroupProductList = products.Where(d => d.GroupID == 0).ToList();
		    
            // Union also drops duplicate references, and it places ungrouped products ahead of
            // grouped ones.
            _products = withOutGroupProductList.Union(filterGroupsProductList).ToList();

		    // 150 dp is converted to pixels and used as both the requested image width and height.
		    int margin = 150;

			_context = context;
		    _imageWidth = Dimension.ConvertDpToPixel(_context, margin);
            _imageHeight = Dimension.ConvertDpToPixel(_context, margin);
		}

		public override long GetItemId(int position)
		{
			// The row position doubles as the item id.
			return position;
		}

		public override ProductModel this[int index]
		{
			get { return _products[index]; }
		}

		public override int Count
		{
			get { return _products.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = this[position];

		    ProductTilesHolder holder = null;
		    
            var view = convertView;
            // A recycled view without a holder in its Tag is handled like a missing view, and a
            // fresh one is inflated.
            if (view != null)
                holder = view.Tag as ProductTilesHolder;
            
            if (holder == null)
			{
                

                var inflater = (LayoutInflater)_context.GetSystemService(Context.LayoutInflaterService);
				view = inflater.Inflate(Resource.Layout.ProductTilesSection, null);
			    holder = new ProductTilesHolder()
			    {
			        ProductImageView = view.FindViewById<ImageView>(Resource.Id.imageViewProductSectionImage),
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.sectionProductTitle),
                    PriceTextView = view.FindViewById<TextView>(Resource.Id.sectionProductPrice)
			    };

			    view.Tag = holder;
			}

		    // Shows a transparent placeholder while the image loads, requested at the tile's pixel
		    // size.
		    ImageLoader.LoadImage(holder.ProductImageView, item.MainImageUrl(_imageWidth, _imageHeight), Resource.Drawable.transparent);
            holder.TitleTextView.Text = item.Name;
            holder.PriceTextView.Text = string.Format(_context.GetString(Resource.String.currencyFormat), item.StringPrice);

		    return view;
		}

        public void AddProducts(List<ProductModel> products)
        {
            _allProducts.AddRange(products);

            // Grouping is applied to the new batch alone, then appended after the tiles already
            // shown.
            var filterGroupsProductList = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID).Select(s => s.First()).ToList();
            var withOutGroupProductList = products.Where(d => d.GroupID == 0).ToList();

            _products.AddRange(withOutGroupProductList.Union(filterGroupsProductList).ToList());
            
            this.NotifyDataSetChanged();
        }

	    /// <summary>
	    /// Derives from Java.Lang.Object so it can be stored in View.Tag, which holds a Java
	    /// object.
	    /// </summary>
	    private class ProductTilesHolder : Java.Lang.Object
	    {
	        public Android.Widget.ImageView ProductImageView { get; set; }
            public Android.Widget.TextView TitleTextView { get; set; }
            public Android.Widget.TextView PriceTextView { get; set; }
	    }
	}
}
