/*
 * Keeps the latest device location in one lazily created shared instance. GetCurrentLocation picks
 * the best enabled provider and seeds MyLocation with the most accurate last-known fix among gps,
 * passive and network. It then asks for one fresh update, which OnLocationChanged writes over
 * MyLocation. RemoveInstance drops the shared reference, so the next access builds a new provider
 * without the old location.
 */
using System.Collections.Generic;
using Android.Locations;
using Android.OS;
using Android.App;
using Android.Content;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class LocationDataProvider : Java.Lang.Object, ILocationListener
    {
        static LocationDataProvider _instance;

        /// <summary>
        /// Stays null until some fix is known, so readers must check it.
        /// </summary>
        public Location MyLocation { get; set; }

        public static LocationDataProvider Instance
        {
            get
            {
                if (_instance == null) _instance = new LocationDataProvider();

                return _instance;
            }
        }

        LocationDataProvider()
        {

        }

        public void OnLocationChanged(Location location)
        {
            MyLocation = location;
        }

        public void OnProviderDisabled(string provider)
        {

        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {

        }

        public void GetCurrentLocation()
        {
            LocationManager locManager = Application.Context.GetSystemService(Context.LocationService) as LocationManager;
            var locationdCriteria = new Criteria()
            {
                Accuracy = Accuracy.NoRequirement,
                PowerRequirement = Power.NoRequirement
            };

            // Passing true limits the choice to enabled providers; if none is enabled, nothing is
            // requested and MyLocation keeps its previous value.
            string locationProvider = locManager.GetBestProvider(locationdCriteria, true);

            if (string.IsNullOrEmpty(locationProvider))
            {
                return;
            }

            // try load from system last known location
            var lastLocation = GetLastKnownLocation(locManager);

            if (lastLocation != null)
            {
                MyLocation = lastLocation;
            }

            // The update is delivered on the calling thread's looper, which is the UI thread when
            // called from an activity's OnResume.
            locManager.RequestSingleUpdate(locationProvider, this, Looper.MyLooper());
        }

        private Location GetLastKnownLocation(LocationManager locManager)
        {
            Location bestLocation = null;

            // Accuracy is a radius in meters, so smaller wins; for example, a 5 m gps fix beats a
            // 40 m network fix. Providers without a fix are skipped, and if none has one the
            // result is null.
            foreach (string provider in new List<string>() { LocationManager.GpsProvider, LocationManager.PassiveProvider, LocationManager.NetworkProvider })
            {
                var location = locManager.GetLastKnownLocation(provider);

                if (location != null)
                {
                    if (bestLocation == null || location.Accuracy < bestLocation.Accuracy)
                    {
                        bestLocation = location;
                    }
                }
            }
            return bestLocation;
        }

        public void RemoveInstance()
        {
            _instance = null;
        }
    }
}
