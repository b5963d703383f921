/*
 * Binds a list of ProductModel entries to RecyclerView rows from the ProductsItemV2 layout,
 * showing image, name and full price. Image size comes from dimension resources on each bind, and
 * the image is loaded with Picasso or replaced by a no-photo drawable. All rows share one click
 * listener, which resolves the product through GetProduct.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Square.Picasso;
using static Android.Support.V7.Widget.RecyclerView;
using AView = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid {
	public class ProductsRecyclerAdapter : RecyclerView.Adapter {
		private Activity _activity;
		private List<ProductModel> _items;
		private AView.IOnClickListener _clickListener;

		public ProductsRecyclerAdapter(Activity context, List<ProductModel> items, AView.IOnClickListener clickListener) {
			_activity = context;
			_items = items;
			_clickListener = clickListener;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
			View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ProductsItemV2, parent, false);
			// The listener is set once, when the view is created, and it stays with the view
			// through recycling.
			view.SetOnClickListener(_clickListener);
			return new RecyclerViewHolder(view);
		}

		public override void OnBindViewHolder(ViewHolder holder, int position) {
			var viewHolder = (RecyclerViewHolder)holder;
			ProductModel item = _items[position];

			// The same width and height are requested from the server through MainImageUrl, so the
			// image matches the layout's image slot.
			int WIDTH = _activity.GetDimensionInt(Resource.Dimension.product_item_v2_image_width);
			int HEIGHT = _activity.GetDimensionInt(Resource.Dimension.product_item_v2_image_height);

			if (item.HasImages) {
				string imageUrl = item.MainImageUrl(WIDTH, HEIGHT, false);

				// NoCache keeps this load out of Picasso's memory cache, and the loader drawable
				// shows until the image arrives.
				Picasso.With(_activity)
					.Load(imageUrl)
					.Placeholder(Resource.Drawable.loader)
					.MemoryPolicy(MemoryPolicy.NoCache)
					.Into(viewHolder.ProductImageView);

			} else {
				// A recycled holder may still have a load pending from an earlier product;
				// cancelling it keeps that load from replacing the no-photo image.
				Picasso.With(_activity).CancelRequest(viewHolder.ProductImageView);
				viewHolder.ProductImageView.SetImageResource(Resource.Drawable.no_photo);
			}
			viewHolder.TitleTextView.Text = item.Name.HtmlClear();
			viewHolder.PriceTextView.Text = item.FullStringPrice(_activity.GetString(Resource.String.currency));
		}

		public ProductModel GetProduct(int position) {
			return _items[position];
		}

		public override int ItemCount => _items.Count;

		/// <summary>
		/// Looks up the three bound child views once per holder.
		/// </summary>
		class RecyclerViewHolder : ViewHolder {
			public ImageView ProductImageView { get; set; }
			public TextView TitleTextView { get; set; }
			public TextView PriceTextView { get; set; }

			public RecyclerViewHolder(AView root) : base(root) {
				ProductImageView = root.FindViewById<ImageView>(Resource.Id.productImageView);
				TitleTextView = root.FindViewById<TextView>(Resource.Id.titleTextView);
				PriceTextView = root.FindViewById<TextView>(Resource.Id.priceTextView);
			}
		}
	}
}
