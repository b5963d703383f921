/*
 * A contract that a basket screen calls to draw parts of its rows and totals, such as price and
 * size, discount, final price and promo text. It also supplies an image size provider and takes a
 * promo status flag.
 */
using Android.Views;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;


namespace Meldevo.Concept.GoogleAndroid
{
    public interface IBasketActivityStrategy
    {
        SizeProvider GetImgSizeProvider { get; }

        void ShowParams(View view, string price, string size);

        void ShowDiscount(View view, bool isDiscount);

        void ShowFinalPrice(View view, bool isBasketEmpty);

        void ShowPromoText(TextView tv, string text);

        void SetPromoStatus(bool status);
    }
}
