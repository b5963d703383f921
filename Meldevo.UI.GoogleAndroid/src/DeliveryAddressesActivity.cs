/*
 * Shows the signed-in user's delivery addresses as a list and, when one is tapped, fills the
 * stored basket with user, address, region and company details, saves it and opens ThanksActivity.
 * FillData loads the addresses asynchronously into _adresses and builds the rows from it in the
 * same order, so the click handler can index that field by row position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// With NoHistory the activity is not kept in the back stack, so leaving it for ThanksActivity
    /// finishes it.
    /// </summary>
    [Activity(NoHistory = true)]
    public class DeliveryAddressesActivity : BaseActivity
    {

        /// <summary>
        /// Null until the request completes; stays null or empty when it fails or returns nothing.
        /// </summary>
        private List<FitAddress> _adresses;

        public DeliveryAddressesActivity()
            : base()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.MainListViewLayout);

            this.Title = this.GetString(Resource.String.user_address);

            SetCustomTitle(false);

            var listView = new ListView(this);
            listView.SetStyle(this, true);
            // The list view is built in code and added to the layout's main container rather than
            // taken from the layout file.
            this.FindViewById<ViewGroup>(Resource.Id.linearLayoutMain).AddView(listView);

            // FillData is async void, so OnCreate returns before the addresses arrive and the list
            // stays empty until then.
            FillData(listView);
        }

        private async void FillData(ListView listView)
        {
                this._adresses = null;

                try
                {
                    // Any exception from the request is swallowed, leaving _adresses null for the
                    // check below.
                    _adresses = await FitDeliveryAdresses.GetAddress(AuthorizationHelper.GetUserModel(this).Token);
                }
                catch 
                {
                }

                // On a null or empty result neither the adapter nor the click handler is attached,
                // so the screen shows an empty list.
                if (_adresses == null || _adresses.Count == 0)
                {
                    return;
                }

                var rows = _adresses.Select(x => new ListViewRow(TableRowType.Default, x.Address)).ToList();
                listView.Adapter = new RegionsAdapter(this, rows);
                // Attached only after _adresses is filled, so a click can never index a null list.
                listView.ItemClick += OnListViewClick;
                
        }

        private void OnListViewClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var address = _adresses[e.Position];
            CreateOrder(address);
        }

        private void CreateOrder(FitAddress fitAddress)
        {
            var basket  = LocalSettings.Basket(this);
            var user = AuthorizationHelper.GetUserModel(this);
            basket.UserName = user.Email;
            basket.Phone = "666";
            // The address's Ref travels in the basket's Comment field.
            basket.Comment = fitAddress.Ref;
            basket.Token = user.Token;

            // The address text is copied only for Delivery; any other delivery type keeps whatever
            // address the basket already held.
            if (basket.DeliveryType == DeliveryType.Delivery)
            {
                basket.Address = fitAddress.Address;
            }

            basket.RegionID = LocalSettings.Region(this).Id;
            basket.CompanyID = LocalSettings.CompanyID(this);
           
            // The basket is written to storage before the next screen starts.
            InternalStorage.Save(LocalSettings.BasketKey, this, basket);

            StartActivity(typeof(ThanksActivity));
        }
    }
}
