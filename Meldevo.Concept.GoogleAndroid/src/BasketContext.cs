/*
 * Basket screen display calls are forwarded unchanged to the IBasketActivityStrategy given at
 * construction, so the chosen strategy alone decides how item parameters, discounts, the final
 * price, promo text and promo status appear. The context keeps no state of its own beyond that
 * strategy.
 */
using Android.Views;
using Android.Widget;

using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class BasketContext
    {
        private IBasketActivityStrategy _strategy;

        /// <summary>
        /// The strategy is stored without a null check, so passing null fails only at the first
        /// forwarded call, with a NullReferenceException.
        /// </summary>
        public BasketContext(IBasketActivityStrategy strategy)
        {
            _strategy = strategy;
        }

        public SizeProvider GetImgSizeProvider
        {
            get { return _strategy.GetImgSizeProvider; }
        }

        public void ShowParams(View view, string price, string size)
        {
            _strategy.ShowParams(view, price, size);
        }

        public void ShowDiscount(View view, bool isDiscount) {
            _strategy.ShowDiscount(view, isDiscount);
        }

        public void ShowFinalPrice(View view, bool isBasketEmpty)
        {
            _strategy.ShowFinalPrice(view, isBasketEmpty);
        }

        public void ShowPromoText(TextView tv, string text)
        {
            _strategy.ShowPromoText(tv, text);
        }

        public void SetPromoStatus(bool status) {
            _strategy.SetPromoStatus(status);
        }
    }
}
