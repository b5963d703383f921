/*
 * Shows company shops as markers on a Google map and lets the user switch to a list of them.
 * OnCreateCustomize adds a map fragment whose camera starts at the last known device location, or
 * at a shop or default position when there is none. It then polls up to five times for the
 * fragment's map; once the map is found, shops are loaded, markers are placed and a one-shot
 * location handler centres on the nearest shop, or on a shop passed in through the "shop_location"
 * extra. Most steps are virtual so subclasses can change the layout, the fallback location, the
 * markers and click handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]
	public class MapActivity : BaseActivity, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener
	{

		protected GoogleMap Map { get; set; }
		/// <summary>
		/// Taken from the application context when the field is initialised, so it is ready before
		/// OnCreate runs.
		/// </summary>
		protected LocationManager _locationManager = Application.Context.GetSystemService("location") as LocationManager;
		/// <summary>
		/// Set on the UI thread in FillData; OnMyLocationChange reads it to find the nearest shop.
		/// </summary>
		protected List<CompanyShop> _shops;

		public static void StartMapActivity(CompanyShop shop, BaseActivity currentContext)
		{
			// The activity type is resolved from the container so that a registered subclass can
			// be started instead; the shop goes across as its string form and is read back with
			// CompanyShop.Deserialize.
			var intent = new Intent(currentContext, TinyIoCContainer.Current.Resolve<MapActivity>().GetType());
			currentContext.StartProgress();
			intent.PutExtra("shop_location", shop.ToString());
			currentContext.StartActivity(intent);
			currentContext.EndProgress();
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			OnCreateCustomize();
		}

		protected virtual void OnCreateCustomize()
		{
			SetContentView(Resource.Layout.NewMapLayout);

			this.SetCustomTitle(false);

			this.FindViewById<Button>(Resource.Id.listViewButton).Click += OnGoToListViewButtonClick;

			CreateMap();
			// CreateMap is not awaited, so the fragment may not exist yet, which is why
			// TryInitializeMap polls for it; AddMarkers runs in the continuation, off the UI
			// thread.
			TryInitializeMap().ContinueWith(t => AddMarkers(t.Result));
		}

		protected void OnGoToListViewButtonClick(object sender, EventArgs e)
		{
			var intent = new Intent(this, TinyIoCContainer.Current.Resolve<ListViewMapActivity>().GetType());
			StartActivity(intent);
			// Finish closes the map so the list replaces it rather than stacking on it.
			Finish();
		}

		protected async Task CreateMap()
		{
			var criteria = new Criteria();
			criteria.Accuracy = Accuracy.NoRequirement;
			criteria.PowerRequirement = Power.NoRequirement;

			// Passing true asks only for enabled providers; null means none qualifies.
			var provider = _locationManager.GetBestProvider(criteria, true);


			Location location = null;
			if (provider == null)
			{
			    // With no provider, or no last fix from the provider, the camera target comes from
			    // the shop list or the defaults.
			    location = await GetLocation();
			}
			else
			{
			    location = _locationManager.GetLastKnownLocation(provider);
			    if (location == null)
			    {
			        location = await GetLocation();
			    }
			}

		    var camerPosition = new CameraPosition.Builder()
		                                          .Target(new LatLng(location.Latitude, location.Longitude))
                                                  .Zoom(10f)
                                                  .Build();

            var myOptions = new GoogleMapOptions()
                .InvokeMapType(GoogleMap.MapTypeNormal)
                .InvokeCamera(camerPosition);

			var mapFragment = SupportMapFragment.NewInstance(myOptions);

			var transaction = SupportFragmentManager.BeginTransaction();
			// The "map" tag is how TryInitializeMap finds this fragment again.
			transaction.Replace(Resource.Id.mapLayout, mapFragment, "map");
			transaction.Commit();
		}

		protected virtual async Task<Location> GetLocation()
		{
            var location = new Location("provider");
            var regionId = LocalSettings.RegionID(this);
            var shops = await CompanyShop.GetCompainiesShopAsync(LocalSettings.ShowAllShops, LocalSettings.CompanyID(this), regionId);
		    if (shops != null && shops.Count != 0)
		    {
		        var source = shops;
		        // Only shops with an address in the stored region are kept for centring.
		        shops = source.Where(s => !string.IsNullOrEmpty(s.Address)).ToList();
                shops = shops.Where(x => x.ShopRegionID == regionId).ToList();
		    }


		    if (shops == null || shops.Count == 0)
		    {
		        // No usable shop, so the configured default coordinates are used.
		        location.Latitude = LocalSettings.DefaultLatitude;
		        location.Longitude = LocalSettings.DefaultLongitude;
		    }
		    else
		    {
		        var first = shops.First();
		        // The first remaining shop becomes the starting camera target.
		        location.Longitude = first.Longitude;
		        location.Latitude = first.Latitude;
		    }

		    return location;
		}

		protected virtual void AddMarkersToMap(List<CompanyShop> shops)
		{
			foreach (var shop in shops)
			{
			    var bitmapDesriptor = BitmapDescriptorFactory.FromResource(Resource.Drawable.mappin);
			    var options = new MarkerOptions()
				.SetPosition(new LatLng(shop.Latitude, shop.Longitude))
                .InvokeIcon(bitmapDesriptor)
				.SetSnippet(string.Format(GetString(Resource.String.phoneFormated), shop.Phones))
				.SetTitle(shop.Address);
			
				Map.AddMarker(options);
			}
		}

		/// <summary>
		/// Opens the shop's place in the device's maps app.
		/// </summary>
		public virtual void OnInfoWindowClick(Marker marker)
		{
			var position = marker.Position;
			// For a position of 10.5, 20.25 this gives "geo:10.5,20.25?q=10.5,20.25"; the
			// invariant culture keeps the dot decimal separator in locales that would write a
			// comma.
			var geo = string.Format(System.Globalization.CultureInfo.InvariantCulture, "geo:{0},{1}?q={0},{1}", position.Latitude, position.Longitude);
			StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(geo)));
		}

		public virtual bool OnMarkerClick(Marker marker)
		{
			var position = marker.Position;

			// Zooms to 15 on the tapped marker; returning true consumes the event, so the map's
			// own marker-click handling does not run.
			Map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, 15));
			return true;
		}

		/// <summary>
		/// Runs on a pool thread; each pass queues the fragment lookup on the UI thread, then
		/// checks the flag and sleeps one second, so a success set during a pause is seen on the
		/// next check, for about five seconds in all.
		/// </summary>
		protected virtual Task<bool> TryInitializeMap() => Task.Run(() =>
		{
		    bool result = false;

            for (int i = 0; i < 5; i++)
            {
                RunOnUiThread(() =>
                {
                    if (SupportFragmentManager == null)
                    {
                        return;
                    }
                    var mapFragment = SupportFragmentManager.FindFragmentByTag("map") as SupportMapFragment;
                    
                    if (mapFragment == null || mapFragment.Map == null)
                    {
                        return;
                    }

                    Map = mapFragment.Map;
                    // Turns on the my-location layer, which raises the MyLocationChange events
                    // handled below.
                    Map.MyLocationEnabled = true;
                    result = true;
                });

                if (result)
                {
                    return result;
                }

                Thread.Sleep(1000);
            }

		    return result;
		});

		protected void AddMarkers(bool isMapInitialize)
		{
			// If no map was found after all attempts, no markers are added.
			if (!isMapInitialize)
			{
				return;
			}

			FillData();
		}

		protected virtual void FillData()
		{
		    // Blocks the continuation thread until shops load; unlike GetLocation it uses every
		    // returned shop, with no address or region filter.
		    var shops = CompanyShop.GetCompainiesShopAsync(LocalSettings.ShowAllShops, LocalSettings.CompanyID(this), LocalSettings.Region(this).Id).Result;

            if (shops.Any())
            {
                // Markers, _shops and the listeners are set on the UI thread because the map must
                // be touched there.
                this.RunOnUiThread(() =>
                {
                    AddMarkersToMap(shops);
                    _shops = shops;
                    Map.SetOnMarkerClickListener(this);
                    Map.MyLocationChange += OnMyLocationChange;
                });
            }

		}

		protected void OnMyLocationChange(object sender, GoogleMap.MyLocationChangeEventArgs e)
		{
			// Unsubscribing first makes this run once, on the first location fix.
			Map.MyLocationChange -= OnMyLocationChange;
			var result = new float[3];

			var currentLatitude = e.P0.Latitude;
			var currentLongitude = e.P0.Longitude;

			float minMetres = float.MaxValue;
			var minShopIndex = 0;

			// Linear scan for the nearest shop: DistanceBetween writes metres into result[0]; with
			// shops at 1200 m and 800 m the index ends at 1.
			for (int i = 0; i < _shops.Count; i++)
			{
				var shop = _shops[i];

				var shopLatitude = shop.Latitude;
				var shopLongitude = shop.Longitude;

				Location.DistanceBetween(currentLatitude, currentLongitude, shopLatitude, shopLongitude, result);
				if (result[0] < minMetres)
				{
					minMetres = result[0];
					minShopIndex = i;
				}
			}

			var shopWithMinMetrs = _shops[minShopIndex];

			Map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(shopWithMinMetrs.Latitude, shopWithMinMetrs.Longitude), 10));

			var shopLocation = this.Intent.GetStringExtra("shop_location");

			// When a shop was passed in, this second animation at zoom 14 overrides the
			// nearest-shop view.
			if (!String.IsNullOrEmpty(shopLocation))
			{
				var shop = CompanyShop.Deserialize(shopLocation);

				Map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(shop.Latitude, shop.Longitude), 14));
			}

		}
	}
}
