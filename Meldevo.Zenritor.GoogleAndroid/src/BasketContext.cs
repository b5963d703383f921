/*
 * Wraps an IBasketActivityStrategy and forwards each basket display call to it unchanged. The
 * caller picks portrait or landscape rendering once, when it constructs the context, and the rest
 * of the code only talks to the context.
 */
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class BasketContext
	{

		/// <summary>
		/// Fixed at construction; a null strategy only shows up on first use.
		/// </summary>
		private IBasketActivityStrategy _strategy;


		public BasketContext(IBasketActivityStrategy strategy)
		{
			_strategy = strategy;
		}

		public SizeProvider GetImgSizeProvider
		{
			get
			{
				return _strategy.GetImgSizeProvider;
			}
		}

		public void ShowParams(View view, string price, string size)
		{
			_strategy.ShowParams(view, price, size);
		}

		public void ShowDiscount(View view, bool isDiscount)
		{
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
		public void SetPromoStatus(bool status)
		{
			_strategy.SetPromoStatus(status);
		}
	}
}
