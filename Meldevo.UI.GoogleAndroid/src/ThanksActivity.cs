/*
 * Places the stored basket as an order and then shows a confirmation with the buyer's name, phone
 * and order text. OnCreate hides the confirmation and starts CreateOrder. On success, the
 * serialized basket and the order text are written into the activity's own intent, the stored
 * basket is emptied, and Initialize fills the view. OnStart shows the confirmation whenever the
 * order extra is already present. CreateOrder does nothing when the stored basket is empty.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ThanksActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ThanksLayout);

            Title = GetString(Resource.String.menuitem_basket);
                
            SetCustomTitle(false);

            if (LocalSettings.UseSearchMenuForBasket(this))
            {
                var searchView = new SearchView(this);
                searchView.Set(this);

                var content = Window.DecorView.FindViewById<ViewGroup>(Android.Resource.Id.Content);
                content.AddView(searchView, 0);
            }

            // The text stays hidden until Initialize has the order text.
            FindViewById<TextView>(Resource.Id.textViewOrderCreated).Visibility = ViewStates.Gone;

            var btn = FindViewById<Button>(Resource.Id.buttonOrderDetails);
            btn.Click += OnOrderDetailsClick;

            this.OverrideFont();

            CreateOrder();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // CreateOrder sets this extra, so it is absent on the first start.
            var orderMsg = Intent.GetStringExtra(LocalSettings.OrderKey);
            if (!string.IsNullOrEmpty(orderMsg))
            {
                Initialize(orderMsg);
            }
        }

        void OnOrderDetailsClick(object sender, EventArgs e)
        {
            var activity = new Intent(this, typeof (OrderDetailsActivity));
            // This passes the basket copy saved in the intent before the stored basket was
            // cleared.
            activity.PutExtra(LocalSettings.BasketKey, Intent.GetStringExtra(LocalSettings.BasketKey));

            StartActivity(activity);
        }

        private void Initialize(string orderText)
        {
            // The basket is read from the intent, not storage, because storage holds the emptied
            // basket after ordering.
            var basket = BasketModel.Deserialize(Intent.GetStringExtra(LocalSettings.BasketKey));

            var createOrder = FindViewById<TextView>(Resource.Id.textViewOrderCreated);
            createOrder.Text = string.Format(GetString(Resource.String.order_created), basket.UserName, basket.Phone, orderText);
            createOrder.Visibility = ViewStates.Visible;

            FindViewById<Button>(Resource.Id.buttonOrderDetails).Visibility = ViewStates.Visible;
        }

        private async void CreateOrder ()
        {
            var basket = LocalSettings.Basket (this);
            // With nothing in the basket, no request is sent and no progress is shown.
            if (basket.Quantity == 0)
            {
                return;
            }

            StartProgress ();
            var order = await basket.CreateOrderAsync ();
            EndProgress ();
            
            // A null order or an ID of 0 or less leaves the confirmation hidden and the basket
            // untouched.
            if (order != null && order.OrderID > 0)
            {
                Meldevo.Controls.GoogleAndroid.Analytics.GAEcommerce(order, basket);
                RunOnUiThread (() => {
                    // The basket is serialized before Clear, so the intent keeps the ordered items
                    // for Initialize and the details screen.
                    Intent.PutExtra (LocalSettings.BasketKey, basket.ToString ());
                    Intent.PutExtra (LocalSettings.OrderKey, order.OrderText);

                    basket.Clear ();

                    InternalStorage.Save (LocalSettings.BasketKey, this, basket);
                    UpdateBasketCount ();

                    Initialize (order.OrderText);
                });
            }
        }
    }
}
