// Stands in for Android.Locations: LocationManager holds the host's position (AndroidHost.SetLocation, the
// launcher's "location <lat> <lon>") and tells the listeners registered for updates; Location.DistanceBetween is
// the real great-circle distance.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public Location(Location l) { Provider = l.Provider; Latitude = l.Latitude; Longitude = l.Longitude; Accuracy = l.Accuracy; Time = l.Time; }
        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public float Accuracy { get; set; } = 10f;
        public float Bearing { get; set; }
        public float Speed { get; set; }
        public long Time { get; set; }
        public bool HasAccuracy => true;

        public float DistanceTo(Location dest)
        {
            var r = new float[1];
            DistanceBetween(Latitude, Longitude, dest.Latitude, dest.Longitude, r);
            return r[0];
        }

        /// <summary>Metres between two points on a sphere of the Earth's mean radius (haversine).</summary>
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            const double R = 6371008.8;
            double ToRad(double d) => d * Math.PI / 180;
            var dLat = ToRad(endLatitude - startLatitude);
            var dLon = ToRad(endLongitude - startLongitude);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(ToRad(startLatitude)) * Math.Cos(ToRad(endLatitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            results[0] = (float)(R * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
        }
    }

    public enum Accuracy
    {
        NoRequirement = 0,
        Fine = 1,
        Coarse = 2,
        Low = 1,
        Medium = 2,
        High = 3,
    }

    public enum Power
    {
        NoRequirement = 0,
        Low = 1,
        Medium = 2,
        High = 3,
    }

    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    public class Criteria : Java.Lang.Object
    {
        public Accuracy Accuracy { get; set; }
        public Power PowerRequirement { get; set; }
        public bool AltitudeRequired { get; set; }
        public bool BearingRequired { get; set; }
        public bool SpeedRequired { get; set; }
        public bool CostAllowed { get; set; }
    }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras);
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(Location location) { Location = location; }
        public Location Location { get; }
    }

    public class ProviderDisabledEventArgs : EventArgs
    {
        public ProviderDisabledEventArgs(string provider) { Provider = provider; }
        public string Provider { get; }
    }

    public class ProviderEnabledEventArgs : EventArgs
    {
        public ProviderEnabledEventArgs(string provider) { Provider = provider; }
        public string Provider { get; }
    }

    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(string provider, Availability status, Bundle extras) { Provider = provider; Status = status; Extras = extras; }
        public string Provider { get; }
        public Availability Status { get; }
        public Bundle Extras { get; }
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string PassiveProvider = "passive";

        static readonly List<(ILocationListener listener, bool once)> _listeners = new List<(ILocationListener, bool)>();
        static Location _last;

        internal static void Reset() { lock (_listeners) _listeners.Clear(); _last = null; }

        /// <summary>A new position fix: kept as the last known one and given to every listener.</summary>
        internal static void SetLocation(double latitude, double longitude)
        {
            _last = new Location(GpsProvider) { Latitude = latitude, Longitude = longitude, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            List<(ILocationListener listener, bool once)> listeners;
            lock (_listeners)
            {
                listeners = _listeners.ToList();
                _listeners.RemoveAll(l => l.once);
            }
            foreach (var l in listeners) l.listener.OnLocationChanged(new Location(_last));
        }

        public IList<string> GetProviders(bool enabledOnly) => new List<string> { GpsProvider, NetworkProvider, PassiveProvider };
        public IList<string> AllProviders => GetProviders(false);
        public string GetBestProvider(Criteria criteria, bool enabledOnly) => GpsProvider;
        public bool IsProviderEnabled(string provider) => true;
        public Location GetLastKnownLocation(string provider) => _last == null ? null : new Location(_last) { Provider = provider };

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            lock (_listeners) _listeners.Add((listener, false));
        }

        public void RequestSingleUpdate(string provider, ILocationListener listener, Looper looper)
        {
            lock (_listeners) _listeners.Add((listener, true));
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (_listeners) _listeners.RemoveAll(l => l.listener == listener);
        }
    }
}
