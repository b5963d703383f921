/*
 * Renders the portrait basket screen for a BasketActivity: item rows get a styled size and a
 * struck-through old price, the total line may append a crossed-out old total, and a promo code
 * field is wired up. The promo code view is found lazily on the first ShowDiscount call. It is
 * then shared by the Done-key handler, the click handler and SetPromoStatus, which needs that
 * lookup to have happened. Done replaces the basket's promo codes with the typed code, awaits
 * VeryfyBasket and saves the validity flag; tapping an applied valid code offers to remove it.
 */
using System;
using System.Linq;
using Android.App;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.Views.InputMethods;
using System.Threading.Tasks;
using Java.Lang;

namespace Meldevo.Concept.GoogleAndroid
{
    //портретная Basket activity
    public class BasketPortraitStrategy : IBasketActivityStrategy
    {
        protected ImageView _discountImgView;
        protected TextView _discountTextView;
        /// <summary>
        /// Null until InitParams finds cart_promocode under a root; after that it is kept and never
        /// looked up again.
        /// </summary>
        protected PromocodeView _promocodeView;

        public BasketActivity BasketActivity { get; set; }

        public BasketPortraitStrategy(BasketActivity activity)
        {
            BasketActivity = activity;
        }

        /// <summary>
        /// Size text always gets italic style and the SizesText appearance over its full length and
        /// is made visible; the old price view is only updated when priceText is non-empty,
        /// otherwise its current text stays.
        /// </summary>
        public virtual void ShowParams(View view, string priceText, string sizeText)
        {
            var sizeSpanned = new SpannableString(sizeText);
            sizeSpanned.SetSpan(new StyleSpan(TypefaceStyle.Italic), 0, sizeText.Length, SpanTypes.ExclusiveExclusive);
            sizeSpanned.SetSpan(new TextAppearanceSpan(Application.Context, Resource.Style.SizesText), 0, sizeText.Length, SpanTypes.ExclusiveExclusive);

            var tvSize = view.FindViewById<TextView>(Resource.Id.cartitem_size);
            tvSize.SetText(sizeSpanned, TextView.BufferType.Spannable);
            tvSize.Visibility = ViewStates.Visible;

            if (!string.IsNullOrEmpty(priceText))
            {
                var tvOldPrice = view.FindViewById<TextView>(Resource.Id.cartitem_price);
                var spannablePriceText = new SpannableString(priceText);
                spannablePriceText.SetSpan(new StrikethroughSpan(), 0, priceText.Length, SpanTypes.InclusiveExclusive);
                tvOldPrice.SetText(spannablePriceText, TextView.BufferType.Spannable);
            }
        }

        public virtual SizeProvider GetImgSizeProvider
        {
            get { return new BasketImageSizeProvider(); }
        }

        public virtual void ShowDiscount(View root, bool isDiscount)
        {
            InitParams(root);
            if (_promocodeView != null)
                _promocodeView.PromoStatus = isDiscount;
        }

        /// <summary>
        /// Looks up only while nothing is cached, so later roots are ignored and the two listeners
        /// are attached once; a null root leaves the field null.
        /// </summary>
        protected virtual void InitParams(View root)
        {
            if (_promocodeView == null)
            {
                _promocodeView = root?.FindViewById<PromocodeView>(Resource.Id.cart_promocode);
                if (_promocodeView != null
                    && _promocodeView != null)
                {
                    _promocodeView.SetActionListener(new PromoActionHandler(_promocodeView, BasketActivity));
                    _promocodeView.SetClickListner(PromocodeClick);
                }
            }
        }

        /// <summary>
        /// Removal is offered only when the saved flag marks the code valid and the view currently
        /// shows it as applied; otherwise the tap does nothing.
        /// </summary>
        void PromocodeClick(object sender, EventArgs e)
        {
            if (SharedPrefsHelper.GetBoolean(AppConst.IsPromocodeValid, false)
                && _promocodeView != null
                && _promocodeView.PromoStatus)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(BasketActivity);
                builder.SetMessage("Удалить введенный промокод?");

                // Confirming clears the view status and the saved flag, empties the basket's promo
                // codes and re-verifies the basket; choosing No just closes the dialog.
                builder.SetPositiveButton("Да", (s, ee) =>
                {
                    _promocodeView.PromoStatus = false;
                    SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, false);
                    BasketActivity.Basket.PromoCodes = new System.Collections.Generic.List<PromoCode>();
                    BasketActivity.VeryfyBasket();
                });

                builder.SetNegativeButton("Нет", (s, ee) =>
                {
                });

                Dialog dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Uses FullPriceText found on the activity; it is hidden for an empty basket, and no text
        /// is written when the PriceFormat resource is blank or the basket is null.
        /// </summary>
        public void ShowFinalPrice(View view, bool isBasketEmpty)
        {
            var finishPriceTextView = BasketActivity.FindViewById<TextView>(Resource.Id.FullPriceText);
            if (finishPriceTextView != null)
            {
                finishPriceTextView.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
                var priceFormat = BasketActivity.GetString(Resource.String.PriceFormat);
                if (!string.IsNullOrWhiteSpace(priceFormat))
                {
                    if (BasketActivity.Basket != null)
                    {
                        var totalPrice = string.Format(BasketActivity.GetString(Resource.String.total_price), BasketActivity.Basket.StringFullPriceFormatted(priceFormat));
                        // OldPrice 1200 with FullPrice 1000 appends the struck-out 1200; OldPrice
                        // 900, or 0, shows the plain total.
                        if (BasketActivity.Basket.OldPrice > 0 && BasketActivity.Basket.OldPrice > BasketActivity.Basket.FullPrice)
                        {
                            ShowFinalOldPrice(finishPriceTextView, totalPrice, priceFormat);
                        }
                        else {
                            finishPriceTextView.Text = totalPrice;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both spans start at priceText.Length, so they cover the joining space and the old price
        /// but not the total: a 12-character total plus "1 200" styles positions 12 to 18.
        /// </summary>
        protected virtual void ShowFinalOldPrice(TextView fullPriceTextView, string priceText, string priceFormat)
        {
            BasketModel basket = BasketActivity.Basket;
            var totalPriceString = string.Format("{0} {1}", priceText, basket.OldPrice.StringPriceFormatted(priceFormat));
            var spannableString = new SpannableString(totalPriceString);
            spannableString.SetSpan(new TextAppearanceSpan(BasketActivity, Resource.Style.OldPrice), priceText.Length, totalPriceString.Length, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new StrikethroughSpan(), priceText.Length, totalPriceString.Length, SpanTypes.InclusiveExclusive);
            fullPriceTextView.SetText(spannableString, TextView.BufferType.Spannable);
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
        /// Derives from Java.Lang.Object as required for a Java listener interface handed to
        /// Android.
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
            /// <summary>
            /// Only Done is consumed; Update runs without being awaited, so this returns while
            /// verification continues. Other actions return false and keep their default handling.
            /// </summary>
            public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
            {
                if (actionId == ImeAction.Done)
                {
                    _promocodeView.StartProgress();
                    Update();
                    return true;
                }
                else return false;
            }

            async Task Update()
            {
                if (_basketActivity.Basket.PromoCodes == null)
                    _basketActivity.Basket.PromoCodes = new System.Collections.Generic.List<PromoCode>();
                // Clearing first leaves at most the one typed code in the basket, and blank text
                // verifies the basket with no codes at all.
                _basketActivity.Basket.PromoCodes.Clear();
                if (!_promocodeView.Text.IsEmptyAndWhiteSpace())
                {
                    _basketActivity.Basket.PromoCodes.Add(new PromoCode { Code = _promocodeView.Text, Type = PromoCodeType.Discount });

                }
                var result = await _basketActivity.VeryfyBasket();
                // The code counts as valid only when the verified basket returns at least one
                // promo code; a null result or basket gives false.
                var status = (result?.Basket?.PromoCodes != null && result.Basket.PromoCodes.Count() > 0) ? true : false;

                SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, status);
                // The order button is enabled after every verification, whether the code was valid
                // or not.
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
