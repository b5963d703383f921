/*
 * Shows a company's shops as markers on a Google map inside a fragment. When the map is ready, the
 * camera centers on the user's location or on the first shop. The first location fix then moves it
 * to the nearest shop, or to a shop passed in the activity's intent. Tapping a marker zooms to it,
 * and tapping its info window opens that shop's own map screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.V4.App;
using Meldevo.Core;
using Fragment = Android.Support.V4.App.Fragment;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class ShopMapFragment : Fragment, IOnMapReadyCallback, GoogleMap.IOnMarkerClickListener,
                                                                            GoogleMap.IOnInfoWindowClickListener
	{
		private List<CompanyShop> _shops;
        private GoogleMap _map;

		/// <summary>
		/// Android recreates fragments through the parameterless constructor, and the fragment then
		/// starts with an empty shop list.
		/// </summary>
		public ShopMapFragment() : this(new List<CompanyShop>())
		{
		}

		public ShopMapFragment(List<CompanyShop> shops)
		{
			_shops = shops;
		}
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.FragmentMap, null);
        }
        /// <summary>
        /// GetMapAsync calls OnMapReady on this fragment once the child map fragment's map is
        /// available.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            ((SupportMapFragment)ChildFragmentManager.FindFragmentById(Resource.Id.map))
                    .GetMapAsync(this);

            base.OnViewCreated(view, savedInstanceState);
        }

		public void OnMapReady(GoogleMap map)
		{
			_map = map;
		
			var options = new MarkerOptions();
			// The anchor (0, 1) pins the icon's bottom-left corner to the shop's coordinates.
			options.Anchor(0.0f,1.0f);
			options.InvokeIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.mapping));

		    AddMarkersToMap(map, options);

		    map.SetOnMarkerClickListener(this);
		    map.SetOnInfoWindowClickListener(this);

		    // A known location centers the camera at zoom 11; the first-shop fallback uses zoom 9.
		    var myLocation = LocationDataProvider.Instance.MyLocation;
		    if (myLocation != null)
		    {
		        map.MyLocationEnabled = true;
		        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(
		            new LatLng(myLocation.Latitude, myLocation.Longitude), 11));
		    }
		    else
		    {
		        // With no known location the camera falls back to the first shop; an empty shop
		        // list leaves the camera where it is.
		        var lastShop = _shops.FirstOrDefault();
		        if (lastShop != null)
		            map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(
		                new LatLng(lastShop.Latitude, lastShop.Longitude), 9));
		    }
		   
             // Subscribed last, so the first fix is handled with markers and listeners already in
             // place.
             map.MyLocationChange += OnMyLocationChange;
		}

		private void AddMarkersToMap(GoogleMap map, MarkerOptions markerOptions)
		{
			// The single options object is reused, and each pass sets position, title and snippet
			// before adding a marker.
			foreach (var shopmodel in _shops)
			{
				markerOptions.SetPosition(new LatLng(shopmodel.Latitude, shopmodel.Longitude));
				markerOptions.SetTitle(shopmodel.Name ?? string.Empty);
				markerOptions.SetSnippet(string.Format(GetString(Resource.String.phoneFormated), shopmodel.Phones));
				map.AddMarker(markerOptions);
			}
		}
	    public bool OnMarkerClick(Marker marker)
	    {
            var position = marker.Position;
            const float ZOOM = 15;
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, ZOOM));

            marker.ShowInfoWindow();

	        // Returning true consumes the click, so only the zoom-15 animation and info window
	        // above run, not the map's default marker handling.
	        return true;
	    }

	    public void OnInfoWindowClick(Marker marker)
	    {
	        // The shop is matched by exact equality with the marker's coordinates; when two shops
	        // share a position, the first in the list wins.
	        var shop = _shops.FirstOrDefault(x =>
	                x.Latitude == marker.Position.Latitude &&
	                x.Longitude == marker.Position.Longitude);

	        if (shop != null)
                SingleShopMapActivity.StartMapActivity(shop, Activity as BaseActivity);
	    }
        private void OnMyLocationChange(object sender, GoogleMap.MyLocationChangeEventArgs e)
        {
            if (_map == null)
                return;
            // Unsubscribing here means only the first location fix moves the camera.
            _map.MyLocationChange -= OnMyLocationChange;


            double locationLatitude = e.Location.Latitude;
            double locationLongtitude = e.Location.Longitude;
            // DistanceBetween writes the distance in meters into results[0].
            float[] results = new float[3];

            float minDistance = float.MaxValue;
            // Starts at index 0; with an empty list the nearest-shop zoom below is skipped.
            int nearestIndex = 0;

            for (int i = 0; i < _shops.Count; ++i)
            {
                CompanyShop shop = _shops[i];
                double shopLatitude = shop.Latitude;
                double shopLongtitude = shop.Longitude;
                
                Location.DistanceBetween(locationLatitude, locationLongtitude, shopLatitude, shopLongtitude, results);
                if (results[0] < minDistance)
                {
                    minDistance = results[0];
                    nearestIndex = i;
                }
            }

            // For example, with shops 2 km and 8 km away, nearestIndex ends at the 2 km shop, and
            // the camera animates there at zoom 10.
            if (_shops.Count > 0)
            {
                CompanyShop nearestShop = _shops[nearestIndex];
                _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(nearestShop.Latitude, nearestShop.Longitude), 10));
            }

            // A shop passed in the intent takes precedence, since its zoom-14 animation starts
            // after the nearest-shop one.
            string selectedLocation = Activity.Intent.GetStringExtra(AppConst.ShopLocation);
            if (!string.IsNullOrEmpty(selectedLocation))
            {
                CompanyShop defaultShop = CompanyShop.Deserialize(selectedLocation);
                _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(defaultShop.Latitude, defaultShop.Longitude), 14));
            }
        }
    }
}
