/*
 * Loads the signed-in user's orders from the shop when the screen opens and lists them. LoadOrders
 * runs asynchronously between StartProgress and EndProgress. On success the orders are saved
 * through OrdersHistoryHelper before the adapter is set, so HistoryDetailsActivity can later find
 * an order by the ID that OnItemClick passes.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The signed-in user's orders from the shop, kept in storage for the order screen; a row
    /// opens that order's lines.
    /// </summary>
    [Activity]
    public class HistoryActivity : BaseActivity
    {
        protected ListView ListView { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.HistoryDetailLayout);
            AddPageHeader(GetString(Resource.String.ordersHistoryTitle));

            ListView = FindViewById<ListView>(Resource.Id.listView);
            ListView.ItemClick += OnItemClick;
            LoadOrders();
        }

        /// <summary>
        /// A failed request goes to HandleException and leaves orders null, so the method returns
        /// before saving or binding, and any adapter already on the list stays.
        /// </summary>
        protected async void LoadOrders()
        {
            StartProgress();
            List<BitrixOrderModel> orders = null;
            try
            {
                orders = await BitrixOrderModel.Get(AuthorizationHelper.GetUserModel(this));
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }
            EndProgress();

            if (orders == null)
            {
                return;
            }
            // Saved before binding, because the details screen reads orders only from this
            // storage.
            OrdersHistoryHelper.Save(this, orders);
            ListView.Adapter = new HistoryAdapter(this, orders);
        }

        /// <summary>
        /// The row's Tag holds the order's ID (HistoryAdapter).
        /// </summary>
        protected void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var intent = new Intent(this, typeof(HistoryDetailsActivity));
            intent.PutExtra(AppConst.OrderId, int.Parse(e.View.Tag.ToString()));
            StartActivity(intent);
        }
    }
}
