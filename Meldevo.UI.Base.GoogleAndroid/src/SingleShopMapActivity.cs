/*
 * A map screen for a single shop. StartMapActivity serializes the shop into the intent under
 * ShopLocation, and CurrentShop deserializes it on first access and caches it. OnCreateCustomize
 * sets the header to the shop name, hides the list view button, creates the map and adds markers
 * once asynchronous initialization finishes. AddMarkersToMap ignores the shop list it receives and
 * places one marker for the current shop.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using TinyIoC;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using static Meldevo.UI.Base.GoogleAndroid.AppConst;
using android = Android;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class SingleShopMapActivity : MapActivity
    {
        private CompanyShop _currentShop;

        protected CompanyShop CurrentShop
        {
            get
            {
                // When the extra is missing or empty, the field stays null. It is then retried on
                // every access, and every caller must handle null.
                if (_currentShop == null)
                {
                    string shopJString = Intent.GetStringExtra(ShopLocation);
                    if (!string.IsNullOrEmpty(shopJString))
                    {
                        _currentShop = CompanyShop.Deserialize(shopJString);
                    }
                }
                return _currentShop;
            }
        }

        public static void StartMapActivity(CompanyShop shop,  BaseActivity currentContext)
        {
            // The target type is resolved through TinyIoC so that a registered subclass is
            // launched.
            var intent = new Intent(currentContext, TinyIoCContainer.Current.Resolve<SingleShopMapActivity>().GetType());
            currentContext.StartProgress();
            // The string produced by shop.ToString is what CurrentShop later passes to
            // CompanyShop.Deserialize.
            intent.PutExtra(ShopLocation, shop.ToString());
            currentContext.StartActivity(intent);
            currentContext.EndProgress();
        }

        protected override void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.MapLayout);

            // Without a shop, the header gets an empty title.
            string title = "";
            if (CurrentShop != null)
            {
                title = CurrentShop.Name;
            }
            AddPageHeader(title);
            FindViewById<Button>(Resource.Id.listViewButton).Visibility = ViewStates.Gone;

            CreateMap();
            // AddMarkers runs in a continuation with the initialization result, and reading
            // t.Result rethrows if initialization failed.
            TryInitializeMap().ContinueWith(t => AddMarkers(t.Result));
        }

        protected override void AddMarkersToMap(List<CompanyShop> shops)
        {
            if (CurrentShop != null)
            {
                // The marker title shows the shop's address, and its snippet shows the phones
                // formatted through the phoneFormated string.
                var markerOption = new MarkerOptions()
                                .SetPosition(new LatLng(CurrentShop.Latitude, CurrentShop.Longitude))
                                .InvokeIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.mapping))
                                .SetSnippet(string.Format(GetString(Resource.String.phoneFormated), CurrentShop.Phones)) // shop phone numbers
                                .SetTitle(CurrentShop.Address); // address of company shop

                // This activity is registered as both the marker click listener and the info
                // window click listener.
                Map.SetOnMarkerClickListener(this);
                Map.SetOnInfoWindowClickListener(this);

                Map.AddMarker(markerOption);
            }
        }
    }
}
