/*
 * Landscape basket strategy that reuses the portrait logic but changes how item prices, image
 * sizes and the crossed-out total are laid out. Item rows always show the struck-through price and
 * put the size in a plain value field. The old total goes on its own line, after an order-price
 * label.
 */
using System;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class BasketLandStrategy
		: BasketPortraitStrategy
	{
		protected View _discountButton;

		public BasketLandStrategy(BasketActivity activity)
			: base(activity) { }

		/// <summary>
		/// Unlike the portrait version, this shows the price view even when the price is empty, and
		/// the size gets no italic or appearance span.
		/// </summary>
		public override void ShowParams(View view, string price, string size)
		{
			var priceSpan = new SpannableString(price);
			priceSpan.SetSpan(new StrikethroughSpan(),
				0, price.Length, SpanTypes.InclusiveExclusive);

			var priceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView);
			priceTextView.SetText(priceSpan, TextView.BufferType.Spannable);
			priceTextView.Visibility = ViewStates.Visible;

			var sizeTextView = view.FindViewById<TextView>(Resource.Id.sizeValueTextView);
			sizeTextView.Text = size;
		}
		public override SizeProvider GetImgSizeProvider
		{
			get
			{
				return new BasketLandImageSizeProvider();
			}
		}

		public override void ShowDiscount(View root, bool isDiscount)
		{
			base.ShowDiscount(root, isDiscount);
		}

		protected override void ShowFinalOldPrice(TextView fullPriceTextView, string priceText, string priceFormat)
		{
			var basket = BasketActivity.Basket;
			string fullPriceItem = string.Format("{0}\n{1} {2}",
				priceText, BasketActivity.GetString(Resource.String.order_price), basket.OldPrice.StringPriceFormatted(priceFormat));

			var spannableStringOldPrice =
				new SpannableString(fullPriceItem);
			// The span starts right after priceText, so it covers the line break, the label and
			// the old price; no separate strikethrough is added here.
			spannableStringOldPrice.SetSpan(
				new TextAppearanceSpan(BasketActivity, Resource.Style.crossed_out_price),
				priceText.Length,
				fullPriceItem.Length,
				SpanTypes.InclusiveExclusive);

			fullPriceTextView.SetText(spannableStringOldPrice, TextView.BufferType.Spannable);
		}

		protected override void InitParams(View root)
		{
			base.InitParams(root);
			if(_discountButton == null)
			{
				_discountButton = root.FindViewById<View>(Resource.Id.discountButton);
			}
		}
	}
}
