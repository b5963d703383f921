/*
 * Shows the current company's shops for the selected region as a list of inflated item views, with
 * a button to switch to the map when the package "com.google.android.gms" is found. OnCreate sets
 * up the layout and then calls FillData, which loads and filters the shops asynchronously and
 * hands them to BuildView on the UI thread. Each item's phone text starts a call when tapped.
 * Tapping the item opens a map for that shop, and LocalSettings.IsSingleSelectedShopInMap decides
 * which map activity is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Text;
using Android.Text.Style;
using Android.Content.PM;
using Android.Runtime;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;
namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ListViewMapActivity : BaseActivity
    {
        /// <summary>
        /// Shown and wired to its click handler only when the package lookup in OnCreate succeeds;
        /// otherwise it keeps the state the layout gives it.
        /// </summary>
        private Button _mapViewButton;

        /// <summary>
        /// BuildView appends one inflated view per shop to this container and never clears it, so
        /// each call adds to what is already there.
        /// </summary>
        protected ViewGroup ItemsPanel { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView (Resource.Layout.ShopsInfoListLayout);

            SetCustomTitle(false);

            ItemsPanel = FindViewById<ViewGroup>(Resource.Id.itemsPanel);
            _mapViewButton = FindViewById<Button>(Resource.Id.mapViewButton);
            // GetPackageInfo throws when the package is not installed, so reaching the next line
            // means it exists; the exception is swallowed and the button is left untouched.
            try
            {
                PackageInfo pi = PackageManager.GetPackageInfo("com.google.android.gms", 0);
                _mapViewButton.Visibility = ViewStates.Visible;
                _mapViewButton.Click += OnGoToMapViewButtonClick;
            }
            catch
            { 
            }

            // Called after ItemsPanel is looked up, because BuildView adds to it.
            FillData();
        }

        /// <summary>
        /// Returns to OnCreate at the first await and finishes later. An exception from the region
        /// lookup or the request is swallowed, and then nothing is added to the list.
        /// </summary>
        protected virtual async void FillData()
        {
            List<CompanyShop> shops = new List<CompanyShop>();
            try
            {
                int regionId = LocalSettings.RegionID(this);
                shops = await CompanyShop.GetCompainiesShopAsync(LocalSettings.ShowAllShops, LocalSettings.CompanyID(this), regionId);

                // Модель может вернуть null
                if (shops != null && shops.Count > 0)
                {
                    // Two passes: drop shops with an empty address, then keep only shops whose
                    // ShopRegionID equals the region id sent with the request. For example, shops
                    // in regions 5, 5 and 7 requested with regionId 5 leave the first two,
                    // provided both have an address.
                    shops = shops.Where(s => !String.IsNullOrEmpty(s.Address)).ToList();
                    shops = shops.Where(x => x.ShopRegionID == regionId).ToList();
                }
            }
            catch
            {
            }

            // An empty result after filtering leaves the panel as it is and shows no message.
            if (shops != null && shops.Count > 0)
            {
                // BuildView creates and adds views, so it is posted to the UI thread.
                this.RunOnUiThread(() => BuildView(shops));
            }
        }

        protected void OnGoToMapViewButtonClick(object sender, EventArgs e)
        {
            // Resolves a MapActivity from the TinyIoC container only to take its runtime type, so
            // whatever type is registered is the one started. Finish then removes this list from
            // the back stack.
            StartActivity(TinyIoCContainer.Current.Resolve<MapActivity>().GetType());
            this.Finish();
        }

        /// <summary>
        /// Inflates ShopInfoLayout with no parent for each shop. Only fields whose value is
        /// non-empty are filled and made visible; the others keep the layout's state.
        /// </summary>
        protected virtual void BuildView(List<CompanyShop> shops)
        {
            foreach (CompanyShop shop in shops)
            {
                View view = this.LayoutInflater.Inflate(Resource.Layout.ShopInfoLayout, null, false);

                if (!string.IsNullOrEmpty(shop.Name))
                {
                    TextView nameTextView = view.FindViewById<TextView>(Resource.Id.nameTextView);
                    nameTextView.Visibility = ViewStates.Visible;
                    nameTextView.Text = shop.Name;
                }

                if (!string.IsNullOrEmpty(shop.Address))
                {
                    TextView adressTextView = view.FindViewById<TextView>(Resource.Id.addressTextView);
                    adressTextView.Visibility = ViewStates.Visible;
                    adressTextView.Text = shop.Address;
                }

                if (!string.IsNullOrEmpty(shop.Phones))
                {
                    TextView phoneTextView = view.FindViewById<TextView>(Resource.Id.phoneTextView);
                    phoneTextView.Visibility = ViewStates.Visible;
                    string content = shop.Phones;
                    SpannableString content1 = new SpannableString(content);
                    // Underlines the whole phone string, from 0 to its length, so it reads as a
                    // link; OnPhoneClicl reads this text back from the view.
                    content1.SetSpan(new UnderlineSpan(), 0, content.Length, SpanTypes.ExclusiveExclusive);
                    phoneTextView.SetText(content1, TextView.BufferType.Spannable);

                    phoneTextView.Click += OnPhoneClicl;
                }

                if (!string.IsNullOrEmpty(shop.WorkTime))
                {
                    TextView workTimeTextView = view.FindViewById<TextView>(Resource.Id.workTimeTextView);
                    workTimeTextView.Visibility = ViewStates.Visible;
                    workTimeTextView.Text = shop.WorkTime;
                }

                var mapEventArgs = new MapEventArgs() { Shop = shop };
                // The closure captures this shop's args, so each item opens the map for its own
                // shop; OnListViewMapItemClick does not use the view passed as sender.
                view.Click += (sender, e) => this.OnListViewMapItemClick(view, mapEventArgs);
                ItemsPanel.AddView(view);
            }
        }

        /// <summary>
        /// Builds a "tel:" URI from the tapped view's text after passing it through
        /// PhoneNumberFormatter.GetCleanStr, and starts an ActionCall intent. On Android that
        /// intent places the call directly and needs the CALL_PHONE permission.
        /// </summary>
        private void OnPhoneClicl(object sender, EventArgs e)
        {
            Intent intent = new Intent(Intent.ActionCall);
            var sb = new System.Text.StringBuilder();
            sb.Append("tel:");

            // The sender is always a phone TextView, because only BuildView attaches this handler.
            var str = (sender as TextView).Text;
            sb.Append(PhoneNumberFormatter.GetCleanStr(str));

            intent.SetData(Android.Net.Uri.Parse(sb.ToString()));
            StartActivity(intent);
        }

        /// <summary>
        /// Repeats the package check at tap time; if the package is missing or there is no shop,
        /// the tap does nothing.
        /// </summary>
        protected void OnListViewMapItemClick(object sender, MapEventArgs e)
        {
            var pointToNavigate = e.Shop;

            var isGooglePlayServicesInstalled = false;
            try
            {
                PackageInfo pi = PackageManager.GetPackageInfo("com.google.android.gms", 0);
                isGooglePlayServicesInstalled = true;
            }
            catch
            {
            }

            if (pointToNavigate != null && isGooglePlayServicesInstalled)
            {
                // Both branches pass the tapped shop; the setting picks SingleShopMapActivity or
                // MapActivity.
                if (LocalSettings.IsSingleSelectedShopInMap)
                {
                    SingleShopMapActivity.StartMapActivity(pointToNavigate, this);
                }
                else
                {
                    MapActivity.StartMapActivity(pointToNavigate, this);
                }

            }
        }
    }
}
