/*
 * Fills the order summary from the basket with the total price including delivery, formatted with
 * the currency_rub string, and a separate delivery-cost line that is hidden when delivery is free.
 */
namespace Meldevo.Telvatro.GoogleAndroid.Activities
{
    using Android.App;
    using Android.Views;
    using Android.Widget;
    using Meldevo.Core;
    using Meldevo.UI.Base.GoogleAndroid;

    [Activity]
    public class TelvatroOrderDetailsActivity : OrderDetailsActivity
    {
        protected override void ShowDataFromBasket(BasketModel basket)
        {
            FindViewById<TextView>(Resource.Id.TotalAmount).Text = basket.StringFullPriceWithDeliveryFormatted(GetString(Resource.String.currency_rub), 0);
            TextView deliveryPriceText = FindViewById<TextView>(Resource.Id.DeliveryPriceText);
            // The #,### pattern groups thousands with the current culture's separator, so 1500
            // shows as 1,500 where that separator is a comma.
            deliveryPriceText.Text = string.Format("Стоимость доставки: {0:#,###} руб.", basket.DeliveryPrice);
            if (basket.DeliveryPrice == 0)
            {
                deliveryPriceText.Visibility = ViewStates.Gone;
            }
        }
    }
}
