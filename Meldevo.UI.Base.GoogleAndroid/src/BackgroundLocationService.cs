/*
 * Runs a started and bindable Android service that asks the system location manager for updates
 * and republishes each fix after a delay. A starting intent may carry a latency string, which
 * OnHandleIntent stores; StartLocationUpdates then registers the service as listener. Each fix is
 * delivered late through a Handler, raised as LocationChanged and saved as JSON coordinates in
 * shared preferences. Bound clients get a BackgroundLocationServiceBinder, which exposes the
 * service instance so they can subscribe or start updates. OnDestroy unregisters the listener.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Locations;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Service]
    [IntentFilter(new String[] { "com.meldevo.BackgroundLocationService" })]
    public class BackgroundLocationService : IntentService, ILocationListener
    {
        // Each event starts with an empty delegate, so it is never null and can be invoked without
        // any subscriber.
        public event EventHandler<LocationChangedEventArgs> LocationChanged = delegate { };
        public event EventHandler<ProviderDisabledEventArgs> ProviderDisabled = delegate { };
        public event EventHandler<ProviderEnabledEventArgs> ProviderEnabled = delegate { };
        public event EventHandler<StatusChangedEventArgs> StatusChanged = delegate { };

        private Android.OS.IBinder _binder;

        public const string GET_COORDINATE_LATENCY = "GET_COORDINATE_LATENCY";
        public const string LAST_COORDINATES = "LAST_COORDINATES";
        // Delay in milliseconds applied to every location callback. GetExtrasFromIntent overwrites
        // this value.
        protected int _coordinateLatency = 30000;
        readonly string logTag = "LocationService";
        // Taken from the application context when the service object is built, so
        // StartLocationUpdates and OnDestroy share the same manager.
        protected LocationManager _locMgr = Android.App.Application.Context.GetSystemService("location") as LocationManager;

        public BackgroundLocationService() : base("BackgroundLocationService") { }


        void GetExtrasFromIntent(Intent intent)
        {
            // TryParse writes its out value even on failure, so a missing or non-numeric extra
            // sets the latency to 0 rather than keeping 30000. For example, "5000" gives a 5 s
            // delay, while no extra gives none.
            int.TryParse(intent.GetStringExtra(GET_COORDINATE_LATENCY), out _coordinateLatency);
        }

        protected override void OnHandleIntent(Android.Content.Intent intent)
        {
            GetExtrasFromIntent(intent);
            System.Console.WriteLine("BackgroundLocationService successfully started!");
        }

        public void StartLocationUpdates()
        {
            Criteria criteriaForLocationService = new Criteria
            {
                Accuracy = Accuracy.NoRequirement,
                PowerRequirement = Power.Low
            };
            // With enabledOnly true, only a provider that is enabled now can be chosen; with none
            // enabled, nothing is requested.
            var locationProvider = _locMgr.GetBestProvider(criteriaForLocationService, true);
            if (string.IsNullOrEmpty(locationProvider)) return;

            Log.Debug(logTag, string.Format("You are about to get location updates via {0}", locationProvider));
            // Asks for updates at most every 2000 ms, with a minimum distance of 0 so any movement
            // counts. This service is the listener.
            _locMgr.RequestLocationUpdates(locationProvider, 2 * 1000, 0, this);
            Log.Debug(logTag, "Now sending location updates");
        }

        public override void OnDestroy()
        {
            // Unregisters this listener so the manager stops calling a destroyed service.
            _locMgr.RemoveUpdates(this);
            base.OnDestroy();
        }

        public override IBinder OnBind(Intent intent)
        {
            // A new binder is created on every bind, and each one points back to this same service
            // instance.
            _binder = new BackgroundLocationServiceBinder(this);
            return _binder;
        }

        public void OnLocationChanged(Android.Locations.Location location)
        {
            // Defers handling on the thread that delivers the callback for the whole latency, so the
            // event and the saved coordinates lag by that amount.
            new Handler(Looper.MyLooper()).PostDelayed(() =>
            {
            LocationChanged(this, new LocationChangedEventArgs(location));
            var coordinates = new Coordinates()
            {
                Latitude = location.Latitude,
                Longtitude = location.Longitude
            };
            // Overwrites the previous value under LAST_COORDINATES, so only the latest fix is
            // kept. Longtitude is the Coordinates property name as written.
            SharedPrefsHelper.SetString(LAST_COORDINATES, JsonHelper.Serialize(coordinates));

            Log.Debug(logTag, string.Format("Latitude is {0}", location.Latitude));
            Log.Debug(logTag, string.Format("Longitude is {0}", location.Longitude));
            Log.Debug(logTag, string.Format("Altitude is {0}", location.Altitude));
            Log.Debug(logTag, string.Format("Speed is {0}", location.Speed));
            Log.Debug(logTag, string.Format("Accuracy is {0}", location.Accuracy));
            Log.Debug(logTag, string.Format("Bearing is {0}", location.Bearing));
            }, _coordinateLatency);
        }

        public void OnProviderDisabled(string provider) { }
        public void OnProviderEnabled(string provider) { }
        public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
    }

    /// <summary>
    /// Gives bound clients direct access to the running service object. IsBound is only a flag that
    /// callers set themselves.
    /// </summary>
    public class BackgroundLocationServiceBinder : Binder
    {
        protected BackgroundLocationService service;

        public BackgroundLocationService Service { get { return service; } }
        public bool IsBound { get; set; }

        public BackgroundLocationServiceBinder(BackgroundLocationService service)
        {
            this.service = service;
        }
    }
}
