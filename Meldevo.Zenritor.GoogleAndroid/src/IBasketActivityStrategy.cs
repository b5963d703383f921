/*
 * Contract for orientation-specific basket rendering, implemented by the portrait and landscape
 * basket strategies and called through BasketContext.
 */
using Android.Views;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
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
