/*
 * Map screen for one shop: StartMapActivity passes the shop as a string extra, and the activity
 * turns it back into a CompanyShop and places a single marker for it. The map is prepared off the
 * UI thread by TryInitializeMap, with AddMarkers chained after it. This class's AddMarkersToMap
 * places CurrentShop rather than the list it is given.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Gms.Maps.Model;
using Android.Widget;
using Meldevo.Core;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [ActivityAttribute]
    public class SingleShopMapActivity : NewMapActivity
    {
        /// <summary>
        /// The shop travels as its ToString text, which CurrentShop reads back with
        /// CompanyShop.Deserialize, so the two formats must match. Progress wraps only
        /// StartActivity, which returns before the new screen appears.
        /// </summary>
        public static void StartMapActivity(CompanyShop shop, BaseActivity currentContext)
        {
            var context = (Context)currentContext;

            var intent = new Intent(context, typeof(SingleShopMapActivity));
            currentContext.StartProgress();
            intent.PutExtra(AppConst.ShopLocation, shop.ToString());
            context.StartActivity(intent);

            currentContext.EndProgress();
        }

        private CompanyShop _currentShop;
        /// <summary>
        /// Deserialized on first read and cached; it stays null, and is read again on each access,
        /// while the extra is missing or empty.
        /// </summary>
        protected CompanyShop CurrentShop
        {
            get
            {
                if (_currentShop == null)
                {
                    string stringShopX = Intent.GetStringExtra(AppConst.ShopLocation);
                    if (!string.IsNullOrEmpty(stringShopX))
                    {
                        _currentShop = CompanyShop.Deserialize(stringShopX);
                    }
                }

                return _currentShop;
            }
        }

        protected override void OnCreateCustomize()
        {
            this.SetContentView(Resource.Layout.MapLayout);
            string name = string.Empty;
            if (CurrentShop != null)
            {
                name = CurrentShop.Name;
            }

            SetCustomTitle(false);

            Button listMapButton = FindViewById<Button>(Resource.Id.listViewButton);
            // Hides the switch-to-list button in the shared map layout.
            listMapButton.Visibility = ViewStates.Gone;

            CreateMap();
            // TryInitializeMap runs on a pool thread, and AddMarkers receives its bool result once
            // it completes.
            var loadingTask = new Task<bool>(TryInitializeMap);
            var continuation = loadingTask.ContinueWith(t => AddMarkers(t.Result));
            loadingTask.Start();
        }

        protected override void AddMarkersToMap(System.Collections.Generic.List<CompanyShop> shops)
        {
            var shop = CurrentShop;
            if (shop != null)
            {
                var bitmap = BitmapDescriptorFactory.FromResource(Resource.Drawable.mappin);

                var markerOptions = new MarkerOptions()
                    .SetPosition(new LatLng(shop.Latitude, shop.Longitude))
                    .InvokeIcon(bitmap)
                    .SetSnippet(string.Format(GetString(Resource.String.phoneFormated), shop.Phones))
                    .SetTitle(shop.Address);

                // Registers this activity as the marker click listener before the marker is added.
                Map.SetOnMarkerClickListener(this);
                Map.AddMarker(markerOptions);
            }
        }
    }
}
