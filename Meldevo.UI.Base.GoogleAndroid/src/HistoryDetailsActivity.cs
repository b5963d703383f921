/*
 * Shows one stored order, found by the OrderId extra: a header with its ID, its basket lines in a
 * list and its formatted total price.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// One order of the stored history: its lines and its total.
    /// </summary>
    [Activity]
    public class HistoryDetailsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.HistoryDetailsLayout);

            var order = OrdersHistoryHelper.GetOrderModelById(this, Intent.GetIntExtra(AppConst.OrderId, 0));
            // A missing extra is read as 0. When no stored order matches, the screen closes at
            // once, with no header or list.
            if (order == null)
            {
                Finish();
                return;
            }
            AddPageHeader(string.Format(GetString(Resource.String.orderDeatails), order.ID));
            FindViewById<ListView>(Resource.Id.listView).Adapter = new HistoryDetailsAdapter(this, order.BasketItems);
            FindViewById<TextView>(Resource.Id.fullPriceTextView).Text = order.Price.StringPriceFormatted(GetString(Resource.String.priceFormat));
        }
    }
}
