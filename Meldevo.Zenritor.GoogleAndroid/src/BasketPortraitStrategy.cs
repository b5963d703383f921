/*
 * Renders the portrait basket screen: the item size and struck-through price, the order total with
 * an optional crossed-out old price, and the promo code field. ShowDiscount must run before
 * SetPromoStatus, because InitParams looks up and caches the promo code view and wires its
 * listeners on first use. Entering a code and pressing Done adds the code to the basket, verifies
 * the basket asynchronously and stores the outcome in shared preferences. The click handler later
 * reads that stored outcome to offer removal.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// Base strategy. BasketLandStrategy overrides the virtual members, and it inherits
	/// ShowFinalPrice, SetPromoStatus and ShowPromoText as they are.
	/// </summary>
	public class BasketPortraitStrategy : IBasketActivityStrategy
	{

		public BasketPortraitStrategy(BasketActivity activity)
		{
			BasketActivity = activity;
		}
		public BasketActivity BasketActivity { get; set; }

		protected ImageView _discountImgView;
		protected TextView _discountTextView;
		protected PromocodeView _promocodeView;

		public virtual void ShowParams(View view, string priceText, string sizeText)
		{
			var sizeSpan = new SpannableString(sizeText);
			sizeSpan.SetSpan(new StyleSpan(Android.Graphics.TypefaceStyle.Italic),
				0, sizeText.Length, SpanTypes.ExclusiveExclusive);

			sizeSpan.SetSpan(new TextAppearanceSpan(Application.Context, Resource.Style.protuct_size), 0, sizeText.Length,	SpanTypes.ExclusiveExclusive);

			var sizeTextView = view.FindViewById<TextView>(Resource.Id.sizeTextView);
			sizeTextView.SetText(sizeSpan, TextView.BufferType.Spannable);
			sizeTextView.Visibility = ViewStates.Visible;

			// A null or empty price text leaves the price view untouched, so it keeps whatever the
			// layout shows.
			if (!string.IsNullOrEmpty(priceText))
			{
				var priceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView);

				var priceSpan = new SpannableString(priceText);
				priceSpan.SetSpan(new StrikethroughSpan(),
					0, priceText.Length, SpanTypes.InclusiveExclusive);
				priceTextView.SetText(priceSpan, TextView.BufferType.Spannable);
			}
		}
		public virtual SizeProvider GetImgSizeProvider
		{
			get
			{
				return new BasketImageSizeProvider();
			}
		}

		public virtual void ShowDiscount(View root, bool isDiscount)
		{
			InitParams(root);
			_promocodeView.PromoStatus = isDiscount;
		}

		protected virtual void InitParams(View root)
		{
			if (_discountImgView == null)
			{
				_discountImgView = root.FindViewById<ImageView>(Resource.Id.discountImageView);
			}
			if (_discountTextView == null)
			{
				_discountTextView = root.FindViewById<TextView>(Resource.Id.discountTextView);
			}
			if (_promocodeView == null)
			{
				// Listeners are attached only when the view is first cached, so repeated
				// InitParams calls do not add more handlers.
				_promocodeView = root.FindViewById<PromocodeView>(Resource.Id.promocodeView);

				_promocodeView.SetActionListener(new PromoActionHandler(_promocodeView, BasketActivity));
				_promocodeView.SetClickListner(PromocodeClick);
			}
		}

		private void PromocodeClick(object sender, EventArgs e)
		{
			// Removal is offered only when the stored flag says the code was accepted and the view
			// shows an applied code; otherwise the tap does nothing.
			if(SharedPrefsHelper.GetBoolean(AppConst.IsPromocodeValid) && _promocodeView != null && _promocodeView.PromoStatus)
			{
				var builder = new AlertDialog.Builder(BasketActivity);

				builder.SetMessage("Удалить введенный промокод?");
				builder.SetPositiveButton("Да", new EventHandler<DialogClickEventArgs>((s, ee) =>
				{
					_promocodeView.PromoStatus = false;
					SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, false);
					// Replacing the list drops every promo code before the basket is verified
					// again.
					BasketActivity.Basket.PromoCodes = new List<PromoCode>();
					BasketActivity.VeryfyBasket();
				}));
				builder.SetNegativeButton("Нет", new EventHandler<DialogClickEventArgs>((s, ee) =>
				{
					
				}));
				var dialog = builder.Create();
				dialog.Show();
			}
		}

		public void ShowFinalPrice(View view, bool isBasketEmpty)
		{
			// The total is looked up on the activity; the view argument is not used.
			var fullPriceTextView = BasketActivity.FindViewById<TextView>(Resource.Id.sumTextView);
			if (fullPriceTextView != null)
			{
				fullPriceTextView.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;

				var priceFormat = BasketActivity.GetString(Resource.String.basket_item_price_format);
				if (!string.IsNullOrWhiteSpace(priceFormat) && BasketActivity.Basket != null)
				{
					var priceText = string.Format(BasketActivity.GetString(Resource.String.basket_order_price_template),
						BasketActivity.Basket.StringFullPriceFormatted(priceFormat));

					// Example: an old price of 1000 with a full price of 900 takes the crossed-out
					// branch. An old price of 0, or 900 against 900, shows only the plain total.
					if (BasketActivity.Basket.OldPrice > 0 && BasketActivity.Basket.OldPrice > BasketActivity.Basket.FullPrice)
					{
						ShowFinalOldPrice(fullPriceTextView, priceText, priceFormat);
					}
					else
					{
						fullPriceTextView.Text = priceText;
					}
				}
			}

		}

		protected virtual void ShowFinalOldPrice(TextView fullPriceTextView, string priceText, string priceFormat)
		{
			var basket = BasketActivity.Basket;
			// Example: priceText "Total 900" (9 characters) and old price text "1000" give "Total
			// 900 1000". Both spans cover indexes 9 to 14, which is the space and the old price.
			string fullPriceItem = string.Format("{0} {1}",
				priceText, basket.OldPrice.StringPriceFormatted(priceFormat));

			var spannableStringOldPrice =
				new SpannableString(fullPriceItem);
			spannableStringOldPrice.SetSpan(
				new TextAppearanceSpan(BasketActivity, Resource.Style.crossed_out_price),
				priceText.Length,
				fullPriceItem.Length,
				SpanTypes.ExclusiveExclusive);
			spannableStringOldPrice
				.SetSpan(new StrikethroughSpan(), priceText.Length, fullPriceItem.Length, SpanTypes.InclusiveExclusive);

			fullPriceTextView.SetText(spannableStringOldPrice, TextView.BufferType.Spannable);
		}

		public void SetPromoStatus(bool status)
		{
			_promocodeView.PromoStatus = status;
		}
		public void ShowPromoText(TextView tv, string text)
		{
			tv.Visibility = ViewStates.Visible;
			tv.Text = text;
		}

		/// <summary>
		/// Java-backed listener for IME actions in the promo code field; it holds the view and
		/// activity that InitParams passes in.
		/// </summary>
		private sealed class PromoActionHandler : Java.Lang.Object, TextView.IOnEditorActionListener
		{
			private PromocodeView _promocodeView;
			private BasketActivity _basketActivity;

			public PromoActionHandler(PromocodeView promocodeView, BasketActivity basketActivity)
			{
				_promocodeView = promocodeView;
				_basketActivity = basketActivity;
			}

			public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
			{
				// Only the Done action is handled and consumed. Update is started without being
				// awaited, so the callback returns at once while verification continues.
				if(actionId == Android.Views.InputMethods.ImeAction.Done)
				{
					_promocodeView.StartProgress();
					Update();
					return true;
				}
				return false;
			}

			async System.Threading.Tasks.Task Update()
			{
				if (_basketActivity.Basket.PromoCodes == null)
				{
					_basketActivity.Basket.PromoCodes = new List<PromoCode>();
				}
				if (!_promocodeView.Text.IsEmptyAndWhiteSpace())
				{
					_basketActivity.Basket.PromoCodes.Add(new PromoCode
					{
						Code = _promocodeView.Text,
						Type = PromoCodeType.Promo
					});
				}

				var result = await _basketActivity.VeryfyBasket();

				// The code counts as valid when the verified basket comes back with at least one
				// promo code; a null result, basket or list gives false.
				var status = result?.Basket?.PromoCodes != null && result.Basket.PromoCodes.Count > 0;

				SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, status);

				// RunOnUiThread makes sure the progress, the status and the order button are
				// changed on the main thread.
				_basketActivity.RunOnUiThread(() =>
				{
					_promocodeView.EndProgress();
					_promocodeView.PromoStatus = status;

					_basketActivity.OrderButton.Enabled = true;
				});
			}
		}
	}
}
