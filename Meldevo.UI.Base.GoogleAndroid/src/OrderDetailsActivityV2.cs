/*
 * Shows an order's total and its item list from a basket passed as JSON in the BasketKey extra.
 * When the extra is missing or empty, the layout is shown with nothing filled in.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class OrderDetailsActivityV2 : BaseActivity
    {
        protected TextView _priceTextView;
        private ListView _itemsListView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LayoutOrderDetailsV2);

            _priceTextView = FindViewById<TextView>(Resource.Id.priceLayout);
            _itemsListView = FindViewById<ListView>(Resource.Id.itemsListView);

            var basketJson = Intent.GetStringExtra(AppConst.BasketKey);
            if (string.IsNullOrEmpty(basketJson))
            {
                return;
            }

            var basket = BasketModel.Deserialize(basketJson);
            SetPrice(basket);
            SetItems(basket);
        }

        /// <summary>
        /// Overridable so subclasses can change how the total is written; the priceFormat string is
        /// handed to the basket's formatter.
        /// </summary>
        protected virtual void SetPrice(BasketModel basket)
        {
            _priceTextView.Text = basket.StringFullPriceFormatted(GetString(Resource.String.priceFormat));
        }

        private void SetItems(BasketModel basket)
        {
            // Rows are built by OrderDetailsAdapter with its default thumbnail size provider.
            _itemsListView.Adapter = new OrderDetailsAdapter(this, basket.Products);
        }
    }
}
