/*
 * Order details screen that adds the page header after base creation and shows the basket's full
 * price, formatted with the ruble word, inside the FullOrderPriceFormatted template.
 */
using Android.App;
using Android.OS;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorOrderDetailsActivity : OrderDetailsActivityV2
    {
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			AddPageHeader ();
		}

		protected override void SetPrice (BasketModel basket)
		{
            _priceTextView.Text = string.Format(GetString(Resource.String.FullOrderPriceFormatted),
                basket.StringFullPriceFormatted(GetString(Resource.String.PriceRubleWord)));
		}
	}
}
