/*
 * Binds a list of BasketItem entries to RecyclerView rows built from the ProductSection layout,
 * showing image, name, full price and quantity. OnCreateViewHolder inflates a row and gives it the
 * shared click listener. OnBindViewHolder fills the cached views of a recycled holder for one
 * position. The list is stored by reference, so it is the same list the caller passed in.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Square.Picasso;
using static Android.Support.V7.Widget.RecyclerView;
using AView = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid {
	public class BasketRecyclerAdapter : RecyclerView.Adapter {
		protected Activity _activity;
		/// <summary>
		/// Holds the caller's list itself rather than a copy; ItemCount and GetBasketItem read it
		/// live.
		/// </summary>
		protected List<BasketItem> _items;
		protected AView.IOnClickListener _clickListener;

		public BasketRecyclerAdapter(Activity activity, List<BasketItem> items, AView.IOnClickListener clickListener) {
			_activity = activity;
			_clickListener = clickListener;
			_items = items;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
			var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ProductSection, parent, false);
			// Every row gets the same listener; the listener finds the row's position through the
			// RecyclerView.
			view.SetOnClickListener(_clickListener);
			return new RecyclerViewHolder(view);
		}

		public override void OnBindViewHolder(ViewHolder holder, int position) {
			var viewHolder = (RecyclerViewHolder)holder;
			var item = _items[position];
			var product = item.Product;

			LoadImage(viewHolder.ProductImageView, product);
			viewHolder.TitleTextView.Text = product.Name.HtmlClear();
			viewHolder.PriceTextView.Text = item.FullStringPrice(_activity.GetString(Resource.String.currency));
			// The quantity is formatted with Java's default-locale NumberFormat, so digit grouping
			// follows the device locale.
			viewHolder.CountTextView.Text = Java.Text.NumberFormat.Instance.Format(item.GetQuantity());
		}

		private void LoadImage(ImageView imgView, ProductModel item) {
			// A single size is used for both sides, giving a square image; the same value is also
			// requested from the server in MainImageUrl.
			int sz = ProductImageSizeProvider.GetSquareSizeInPercent(_activity, 25);

			// The view is resized before loading so the placeholder and the image both get the
			// square size.
			imgView.SetNewSize(sz, sz);
			if (item.HasImages) {
				string imgLink = item.MainImageUrl(sz, sz, false);

				// NoCache means Picasso neither reads from nor writes to its memory cache for this
				// load, and the loader drawable shows until the image arrives.
				Picasso.With(_activity)
					.Load(imgLink)
					.Placeholder(Resource.Drawable.loader)
					.MemoryPolicy(MemoryPolicy.NoCache)
					.Into(imgView);

			} else {
				// Holders are recycled, so a load still pending from an earlier bind is cancelled
				// first; otherwise it could overwrite the no-photo image.
				Picasso.With(_activity).CancelRequest(imgView);
				imgView.SetImageResource(Resource.Drawable.no_photo);
			}
		}

		public BasketItem GetBasketItem(int position) {
			return _items[position];
		}

		public override int ItemCount => _items.Count;

		/// <summary>
		/// Caches the row's child views once per holder so binding does not search the view tree
		/// again; the minus, plus and remove views are looked up but not bound in this adapter.
		/// </summary>
		protected class RecyclerViewHolder : ViewHolder {
			public ImageView ProductImageView { get; set; }
			public TextView TitleTextView { get; set; }
			public TextView PriceTextView { get; set; }
			public View MinusButton { get; set; }
			public TextView CountTextView { get; set; }
			public View PlusButton { get; set; }
			public View RemoveButton { get; set; }

			public RecyclerViewHolder(View root) : base(root) {
				ProductImageView = root.FindViewById<ImageView>(Resource.Id.productImageView);
				TitleTextView = root.FindViewById<TextView>(Resource.Id.titleTextView);
				PriceTextView = root.FindViewById<TextView>(Resource.Id.priceTextView);
				MinusButton = root.FindViewById<View>(Resource.Id.minusButton);
				CountTextView = root.FindViewById<TextView>(Resource.Id.countEditText);
				PlusButton = root.FindViewById<View>(Resource.Id.plusButton);
				RemoveButton = root.FindViewById<View>(Resource.Id.deleteImageButton);
			}
		}
	}

	public class OnPlusClick {

	}
}
