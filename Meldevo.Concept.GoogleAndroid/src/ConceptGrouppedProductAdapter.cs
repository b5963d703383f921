/*
 * Grid adapter for a category's products that shows an image, name, price with an optional
 * struck-through old price, and up to two badge images. GetView reuses a cached holder per row
 * view, then calls SetPrice and badge selection. GetBadgesNames picks a left and a right badge
 * code, with ChoseBadge resolving ties by badgesPriorities. ShowBadgeImage turns each code into a
 * drawable named param_{code}, or hides the slot for "-1".
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using System.Collections.Generic;
using System.Drawing;
using System;
using Java.Lang;
using System.Linq;

namespace Meldevo.Concept.GoogleAndroid
{
	public sealed class ConceptGrouppedProductAdapter : GrouppedProductAdapter
	{
		/// <summary>
		/// Badge code to priority; the lower number wins in ChoseBadge, so "8" beats "4" and "1"
		/// beats "2".
		/// </summary>
		private static Dictionary<string, int> badgesPriorities = new Dictionary<string, int>
			{
				{ "1", 3},
				{ "2", 4},
				{ "4", 2 },
				{ "8", 1 }
			};

		public ConceptGrouppedProductAdapter(
			Activity context, 
			List<ProductModel> products)
			: base(context, products)
		{		
			// The image size comes from dimension resources and is passed to MainImageUrl, so
			// server images are requested at grid-cell size.
			int height = (int)context.Resources.GetDimension(Resource.Dimension.prod_img_height);
			int width = (int)context.Resources.GetDimension(Resource.Dimension.prod_img_width);

			ImgSize = new Size(width, height);
		}	

		public override View GetView(
			int position, 
			View convertView, 
			ViewGroup parent)
		{
			var product = this[position];	
				
			ProductAdditionalHolder holder = null;

			var view = convertView;

			// A recycled view is reused only if its Tag holds this adapter's holder; otherwise a
			// fresh item is inflated.
			if (view != null)
				holder = view.Tag as ProductAdditionalHolder;

			if (holder == null)
			{
				view = Activity.LayoutInflater.Inflate(
					Resource.Layout.products_category_grid_item, null);

				holder = new ProductAdditionalHolder
				{					
					ProductImageView = view.FindViewById<ImageView>(Resource.Id.productImage),
					TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView),
					PriceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView),
					LeftBadgeImageView = view.FindViewById<ImageView>(Resource.Id.leftBadgeImageView),
					RightBadgeImageView = view.FindViewById<ImageView>(Resource.Id.rightBadgeImageView)
				};

				view.Tag = holder;
			}

			ImageLoader.LoadImage(
				holder.ProductImageView,
				product.MainImageUrl(ImgSize.Width, ImgSize.Height),
				Resource.Drawable.noimage_list);

			holder.TitleTextView.Text = product.Name;

			SetPrice(product, holder);

			var badgeParams = product.GetParams(ParamType.Badge);

			if (badgeParams != null && badgeParams.Count > 0)
			{
				var badges = GetBadgesNames(
					new HashSet<string>(badgeParams.Select(x => x.Value).ToList()),
					product);

				// Rows are recycled, so visibility is reset on every bind before ShowBadgeImage
				// may hide a "-1" slot.
				holder.LeftBadgeImageView.Visibility = ViewStates.Visible;
				holder.RightBadgeImageView.Visibility = ViewStates.Visible;

				ShowBadgeImage(badges.Item1, holder.LeftBadgeImageView);
				ShowBadgeImage(badges.Item2, holder.RightBadgeImageView);
			}				
			else
			{
				holder.LeftBadgeImageView.Visibility = ViewStates.Gone;
				holder.RightBadgeImageView.Visibility = ViewStates.Gone;
			}

			return view;
		}

		private void SetPrice(ProductModel product, ProductAdditionalHolder holder)
		{
			string priceFormat = string.Format(Activity.GetString(Resource.String.price_tmpl), 
				product.FullStringPrice(Activity.GetString(Resource.String.no_price_rub)));

			holder.PriceTextView.Text = priceFormat;

			var oldPrice = product.Params.FirstOrDefault(x => x.Name == ParamNames.OldPrice);

			if(oldPrice != null)
			{
                // If parsing fails, oldPriceValue stays 0 and is compared as 0.
                decimal.TryParse(oldPrice.Value, out decimal oldPriceValue);

                if (oldPriceValue != product.Price)
				{ 
					// The +1 skips the space in the format string, so the spans cover only the old
					// price. An 8-character price text puts the old price at index 9 through the
					// end.
					int defaultPriceLength = priceFormat.Length + 1;

					var priceWithDiscount = new SpannableString(
						string.Format(
							"{0} {1}", priceFormat, 
							oldPriceValue.ToRubles()));

					priceWithDiscount.SetSpan(
						new StrikethroughSpan(),
						defaultPriceLength,
						priceWithDiscount.Length(),
						SpanTypes.ExclusiveExclusive);

					priceWithDiscount.SetSpan(
						new ForegroundColorSpan(Activity.GetColorFromRes(Resource.Color.blue)),
						defaultPriceLength,
						priceWithDiscount.Length(),
						SpanTypes.ExclusiveExclusive);

					priceWithDiscount.SetSpan(
						new AbsoluteSizeSpan(Activity.GetDimensionInt(Resource.Dimension.prod_price_discount_text_size)),
						defaultPriceLength,
						priceWithDiscount.Length(),
						SpanTypes.ExclusiveExclusive);

					holder.PriceTextView.SetText(
						priceWithDiscount,
						TextView.BufferType.Spannable);
				}
			}
		}

		private void ShowBadgeImage(string value, ImageView container)
		{
			// "-1" is the no-badge code returned by ChoseBadge and GetBadgesNames.
			if (value == "-1")
			{
                container.Visibility = ViewStates.Gone;
			}
			else
			{
                container.Visibility = ViewStates.Visible;

				// Codes starting with "4" get top padding d, plus left padding for "4l" or right
				// padding for "4".
				if (value.StartsWith("4"))
				{
					int d = Activity.GetDimensionInt(Resource.Dimension.prod_badge_valdenex_padding);
				
					int leftPadding = value == "4l" ? d : 0;
					int rightPadding = value == "4" ? d : 0;

                    container.SetPadding(leftPadding, d, rightPadding, 0);
				}

				container.SetImageResource(Activity.Resources.GetIdentifier(
					string.Format("param_{0}", value),
					"drawable", Activity.PackageName));
			}
		}

		/// <summary>
		/// Returns (left, right) codes. In the ValdeNex category, a lone "4" among sale codes goes
		/// left as "4l" and the right slot stays empty. When both "4" and "8" are present, the
		/// result is ("4l", "8"), and any other badges are dropped. Otherwise sale codes go right
		/// and the rest go left, for example {"1","2","8"} gives ("1","8").
		/// </summary>
		private Tuple<string, string> GetBadgesNames(HashSet<string> badgesSet, ProductModel product)
		{
			var sales = badgesSet.Where(x => x == "4" || x == "8").ToList();

			if(product.CategoryID == ConceptSettings.ValdeNexCategoryId && sales.Contains("4") && sales.Count == 1)
			{			
				return new Tuple<string, string>($"4l", "-1");
			}
			else if(sales.Count == 2)
			{
				return new Tuple<string, string>("4l", "8");
			}

			var left = new List<string>();
			var right = new List<string>();

			foreach (var badge in badgesSet)
			{
				if (badge == "4" || badge == "8")
					right.Add(badge);
				else
					left.Add(badge);
			}

			return new Tuple<string, string>(ChoseBadge(left), ChoseBadge(right));
		}

		private string ChoseBadge(List<string> badges)
		{
			// Null or empty input yields "-1", which hides the slot.
			if (badges == null || badges.Count == 0)
				return "-1";

			// Starting at 5, above every priority, lets the first known code win until a lower one
			// appears. Every code must be a key in badgesPriorities, or the indexer throws.
			int rank = 5;
			string badge = "-1";

			foreach (var item in badges)
			{
				if (badgesPriorities[item] < rank)
				{
					rank = badgesPriorities[item];
					badge = item;
				}
			}

			return badge;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		private class ProductAdditionalHolder : Java.Lang.Object
		{
			public ImageView ProductImageView { get; set; }

			public ImageView LeftBadgeImageView { get; set; }

			public ImageView RightBadgeImageView { get; set; }

			public TextView TitleTextView { get; set; }

			public TextView PriceTextView { get; set; }
		}
	}
}
