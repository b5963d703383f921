/*
 * Order confirmation screen that binds its views and reports the purchase to Firebase. It puts the
 * thanks message and the basket into its own intent before showing them, and offers a return to
 * the catalog as a new task. Clearing the basket also drops its discount and marks the stored
 * promo code as invalid.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Firebase.Analytics;
using Meldevo.Zenritor.GoogleAndroid.Extentions;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorThanksActivity : ThanksActivity
	{
	    protected override void OnCreate(Bundle savedInstanceState)
	    {
	        base.OnCreate(savedInstanceState);
            Cheeseknife.Inject (this);
            AddPageHeader ();
	    }

		[InjectOnClick(Resource.Id.BtnSelectProduct)]
		public void OnCatalogClick (object sender, System.EventArgs e)
		{
			var intent = new Intent (this, typeof(ZenritorStartActivity));
			intent.AddFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
			StartActivity (intent);
		}

        protected override void OnOrderSuccessfullyCreated(OrderModel order, BasketModel basket)
        {
            // The purchase event carries the order id as text, the basket's full price and the
            // currency code RUB.
            FirebaseAnalytics.GetInstance(this).EcommercePurchase(order.OrderID.ToString(), basket.FullPrice, "RUB");
        }

        protected override void ShowOrderInfo(OrderModel order)
        {
            var thanksMessage = string.Format (GetString (Resource.String.ThanksMessage), 
                order.OrderID);
            // Written into this activity's own intent before ShowMessageAndButtonDetails runs.
            Intent.PutExtra (AppConst.ThanksKey, thanksMessage);
            Intent.PutExtra (AppConst.BasketKey, Basket.ToString());
            ShowMessageAndButtonDetails ();
        }

	    protected override void ClearBasket()
	    {
	        base.ClearBasket();
	        Basket.ClearDiscount();
	        SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, false);
	    }
	}
}
