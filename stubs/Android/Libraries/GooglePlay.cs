// Stands in for Google Play services Location (the old LocationClient geofencing API: geofences fire their pending
// intent when the host's position crosses them), Base (Android.Gms.Common) and Analytics (Android.Gms.Analytics,
// its Ecommerce and HitBuilders; hits are recorded by the host, not sent), and the two Google Analytics types the
// Meldevo.Android.GoogleAnalytics binding names (Com.Google.Analytics.Tracking.Android.Tracker,
// Com.Google.Android.Gms.Analytics.Internal.Command).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common
{
    /// <summary>
    /// In this stub a result only carries its code: HasResolution is fixed at false, whereas in
    /// Google Play services it is true when the result holds a resolution pending intent.
    /// </summary>
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public ConnectionResult(int errorCode) { ErrorCode = errorCode; }
        public int ErrorCode { get; }
        public bool HasResolution => false;
    }

    public interface IGooglePlayServicesClientConnectionCallbacks : IJavaObject
    {
        void OnConnected(Bundle connectionHint);
        void OnDisconnected();
    }

    public interface IGooglePlayServicesClientOnConnectionFailedListener : IJavaObject
    {
        void OnConnectionFailed(ConnectionResult result);
    }

}

namespace Android.Gms.Location
{
    public interface IGeofence : IJavaObject
    {
        string RequestId { get; }
    }

    public static class Geofence
    {
        public const int GeofenceTransitionEnter = 1;
        public const int GeofenceTransitionExit = 2;
        public const int GeofenceTransitionDwell = 4;
        public const long NeverExpire = -1;
    }

    public class GeofenceBuilder : Java.Lang.Object
    {
        string _id;
        double _lat, _lng;
        float _radius;
        int _transitions;

        public GeofenceBuilder SetRequestId(string requestId) { _id = requestId; return this; }
        public GeofenceBuilder SetCircularRegion(double latitude, double longitude, float radius) { _lat = latitude; _lng = longitude; _radius = radius; return this; }
        /// <summary>
        /// The expiration and the loitering delay are dropped, and Build checks nothing; the
        /// library's Geofence.Builder throws when the request id, region, expiration or transition
        /// types are missing.
        /// </summary>
        public GeofenceBuilder SetExpirationDuration(long durationMillis) => this;
        public GeofenceBuilder SetTransitionTypes(int transitionTypes) { _transitions = transitionTypes; return this; }
        public GeofenceBuilder SetLoiteringDelay(int loiteringDelayMs) => this;
        public IGeofence Build() => new CircleGeofence(_id, _lat, _lng, _radius, _transitions);
    }

    internal sealed class CircleGeofence : Java.Lang.Object, IGeofence
    {
        public CircleGeofence(string id, double lat, double lng, float radius, int transitions) { RequestId = id; Latitude = lat; Longitude = lng; Radius = radius; Transitions = transitions; }
        public string RequestId { get; }
        public double Latitude { get; }
        public double Longitude { get; }
        public float Radius { get; }
        public int Transitions { get; }
        public bool Inside;
    }

    public static class LocationStatusCodes
    {
        public const int Success = 0;
        public const int Error = 1;
        public const int GeofenceNotAvailable = 1000;
    }

    public class LocationClient : Java.Lang.Object
    {
        const string ExtraTransition = "com.google.android.location.intent.extra.transition";
        const string ExtraGeofences = "com.google.android.location.intent.extra.geofence_list";
        const string ExtraError = "gms_error_code";

        static readonly List<(CircleGeofence fence, PendingIntent intent)> _fences = new List<(CircleGeofence, PendingIntent)>();

        readonly Android.Gms.Common.IGooglePlayServicesClientConnectionCallbacks _callbacks;

        /// <summary>
        /// The context and the connection-failed listener are ignored, so OnConnectionFailed is
        /// never called in this stub; a real LocationClient reports failed connections through it.
        /// </summary>
        public LocationClient(Context context, Android.Gms.Common.IGooglePlayServicesClientConnectionCallbacks connectionCallbacks, Android.Gms.Common.IGooglePlayServicesClientOnConnectionFailedListener connectionFailedListener)
        {
            _callbacks = connectionCallbacks;
        }

        public bool IsConnected { get; private set; }

        public void Connect() => AndroidHost.Post(() => { IsConnected = true; _callbacks.OnConnected(null); });
        public void Disconnect() { IsConnected = false; _callbacks.OnDisconnected(); }
        public global::Android.Locations.Location LastLocation => new LocationManager().GetLastKnownLocation(LocationManager.GpsProvider);

        /// <summary>
        /// In this stub the listener always gets Success and a fence whose request id is already
        /// registered is appended beside the old one; in the library the new geofence replaces an
        /// old one with the same request id.
        /// </summary>
        public void AddGeofences(IList<IGeofence> geofences, PendingIntent pendingIntent, IOnAddGeofencesResultListener listener)
        {
            lock (_fences) foreach (var g in geofences.OfType<CircleGeofence>()) _fences.Add((g, pendingIntent));
            listener?.OnAddGeofencesResult(LocationStatusCodes.Success, geofences.Select(g => g.RequestId).ToArray());
        }

        public void RemoveGeofences(IList<string> geofenceRequestIds, IOnRemoveGeofencesResultListener listener)
        {
            lock (_fences) _fences.RemoveAll(f => geofenceRequestIds.Contains(f.fence.RequestId));
            listener?.OnRemoveGeofencesByRequestIdsResult(LocationStatusCodes.Success, geofenceRequestIds.ToArray());
        }

        public void RemoveGeofences(PendingIntent pendingIntent, IOnRemoveGeofencesResultListener listener)
        {
            lock (_fences) _fences.RemoveAll(f => f.intent == pendingIntent);
            listener?.OnRemoveGeofencesByPendingIntentResult(LocationStatusCodes.Success, pendingIntent);
        }

        internal static void Reset() { lock (_fences) _fences.Clear(); }

        /// <summary>The host's position moved: each geofence it entered or left sends its pending intent.</summary>
        internal static void LocationChanged(double latitude, double longitude)
        {
            List<(CircleGeofence fence, PendingIntent intent)> fences;
            lock (_fences) fences = _fences.ToList();
            var result = new float[1];
            foreach (var (fence, intent) in fences)
            {
                global::Android.Locations.Location.DistanceBetween(latitude, longitude, fence.Latitude, fence.Longitude, result);
                var inside = result[0] <= fence.Radius;
                if (inside == fence.Inside) continue;
                fence.Inside = inside;
                var transition = inside ? Geofence.GeofenceTransitionEnter : Geofence.GeofenceTransitionExit;
                if ((fence.Transitions & transition) == 0) continue;
                var fired = new Intent(intent.Intent);
                fired.PutExtra(ExtraTransition, transition);
                fired.PutExtra(ExtraGeofences, new[] { fence.RequestId });
                PendingIntentExtras.Put(fired, fence);
                intent.Send(fired);
            }
        }

        public static bool HasError(Intent intent) => intent.HasExtra(ExtraError);
        public static int GetErrorCode(Intent intent) => intent.GetIntExtra(ExtraError, -1);
        public static int GetGeofenceTransition(Intent intent) => intent.GetIntExtra(ExtraTransition, -1);
        public static IList<IGeofence> GetTriggeringGeofences(Intent intent) => PendingIntentExtras.Get(intent);

        public interface IOnAddGeofencesResultListener : IJavaObject
        {
            void OnAddGeofencesResult(int statusCode, string[] geofenceRequestIds);
        }

        public interface IOnRemoveGeofencesResultListener : IJavaObject
        {
            void OnRemoveGeofencesByPendingIntentResult(int statusCode, PendingIntent pendingIntent);
            void OnRemoveGeofencesByRequestIdsResult(int statusCode, string[] geofenceRequestIds);
        }

        static class PendingIntentExtras
        {
            const string Key = "com.google.android.location.intent.extra.geofences";
            public static void Put(Intent intent, CircleGeofence fence) => intent.PutObjectExtra(Key, new GeofenceList(new List<IGeofence> { fence }));
            public static IList<IGeofence> Get(Intent intent) => (intent.Extras?.Get(Key) as GeofenceList)?.Items ?? new List<IGeofence>();
        }

        sealed class GeofenceList : Java.Lang.Object
        {
            public GeofenceList(IList<IGeofence> items) { Items = items; }
            public IList<IGeofence> Items { get; }
        }
    }
}

namespace Android.Gms.Analytics
{
    public class GoogleAnalytics : Java.Lang.Object
    {
        static readonly GoogleAnalytics _instance = new GoogleAnalytics();
        public static GoogleAnalytics GetInstance(Context context) => _instance;
        public Tracker NewTracker(string trackingId) => new Tracker(trackingId);
        /// <summary>
        /// The tracking id becomes the resource's name; the library instead reads the tracker
        /// settings from that XML resource.
        /// </summary>
        public Tracker NewTracker(int configResId) => new Tracker(ResourceTable.NameOf(configResId));
        public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds) { }
        public void DispatchLocalHits() { }
        public bool DryRun { get; set; }
        /// <summary>
        /// In this stub neither flag is read, and Tracker.Send records hits either way; in the
        /// library, opting out stops all tracking.
        /// </summary>
        public bool AppOptOut { get; set; }
    }

    public class Tracker : Java.Lang.Object
    {
        readonly string _trackingId;
        string _screen;

        internal Tracker(string trackingId) { _trackingId = trackingId; }

        /// <summary>
        /// These switches are ignored here; in the library, exception reporting installs a handler
        /// that sends uncaught exceptions as hits.
        /// </summary>
        public void EnableExceptionReporting(bool enable) { }
        public void EnableAdvertisingIdCollection(bool enable) { }
        public void EnableAutoActivityTracking(bool enable) { }
        public void SetScreenName(string screenName) => _screen = screenName;
        /// <summary>
        /// Values given to Set are dropped in this stub, while the library's tracker adds such
        /// fields to every later hit.
        /// </summary>
        public void Set(string key, string value) { }

        /// <summary>Records the hit with the host (printed in its log) instead of sending it.</summary>
        public void Send(IDictionary<string, string> hit)
        {
            var fields = string.Join(" ", hit.Select(kv => kv.Key + "=" + kv.Value));
            AndroidHost.RecordAnalytics("GA " + _trackingId + (_screen != null ? " screen=" + _screen : "") + " " + fields);
        }
    }
}

namespace Android.Gms.Analytics.HitBuilders
{
    public abstract class HitBuilder<T> : Java.Lang.Object where T : HitBuilder<T>
    {
        protected readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        readonly List<Android.Gms.Analytics.Ecommerce.Product> _products = new List<Android.Gms.Analytics.Ecommerce.Product>();

        public T Set(string paramName, string paramValue) { Fields[paramName] = paramValue; return (T)this; }
        public T AddProduct(Android.Gms.Analytics.Ecommerce.Product product) { _products.Add(product); return (T)this; }
        public T SetProductAction(Android.Gms.Analytics.Ecommerce.ProductAction action) { foreach (var kv in action.Fields) Fields[kv.Key] = kv.Value; return (T)this; }

        public IDictionary<string, string> Build()
        {
            var hit = new Dictionary<string, string>(Fields);
            for (var i = 0; i < _products.Count; i++)
                foreach (var kv in _products[i].Fields) hit["pr" + (i + 1) + kv.Key] = kv.Value;
            return hit;
        }
    }

    public class ScreenViewBuilder : HitBuilder<ScreenViewBuilder>
    {
        public ScreenViewBuilder() { Fields["&t"] = "screenview"; }
    }

    public class EventBuilder : HitBuilder<EventBuilder>
    {
        public EventBuilder() { Fields["&t"] = "event"; }
        public EventBuilder(string category, string action) : this() { SetCategory(category); SetAction(action); }
        public EventBuilder SetCategory(string category) => Set("&ec", category);
        public EventBuilder SetAction(string action) => Set("&ea", action);
        public EventBuilder SetLabel(string label) => Set("&el", label);
        public EventBuilder SetValue(long value) => Set("&ev", value.ToString(CultureInfo.InvariantCulture));
    }

    public class ExceptionBuilder : HitBuilder<ExceptionBuilder>
    {
        public ExceptionBuilder() { Fields["&t"] = "exception"; }
        public ExceptionBuilder SetDescription(string description) => Set("&exd", description);
        public ExceptionBuilder SetFatal(bool fatal) => Set("&exf", fatal ? "1" : "0");
    }
}

namespace Android.Gms.Analytics.Ecommerce
{
    public class Product : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public Product SetId(string value) { Fields["id"] = value; return this; }
        public Product SetName(string value) { Fields["nm"] = value; return this; }
        public Product SetCategory(string value) { Fields["ca"] = value; return this; }
        public Product SetBrand(string value) { Fields["br"] = value; return this; }
        public Product SetPrice(double value) { Fields["pr"] = value.ToString(CultureInfo.InvariantCulture); return this; }
        public Product SetQuantity(int value) { Fields["qt"] = value.ToString(CultureInfo.InvariantCulture); return this; }
    }

    public class ProductAction : Java.Lang.Object
    {
        public const string ActionPurchase = "purchase";
        public const string ActionAdd = "add";
        public const string ActionDetail = "detail";

        internal readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public ProductAction(string action) { Fields["&pa"] = action; }
        public ProductAction SetTransactionId(string value) { Fields["&ti"] = value; return this; }
        public ProductAction SetTransactionRevenue(double value) { Fields["&tr"] = value.ToString(CultureInfo.InvariantCulture); return this; }
        public ProductAction SetTransactionShipping(double value) { Fields["&ts"] = value.ToString(CultureInfo.InvariantCulture); return this; }
    }
}

namespace Com.Google.Analytics.Tracking.Android
{
    /// <summary>The legacy (v3) Google Analytics tracker that the binding's ITrackerHandler closes.</summary>
    public class Tracker : Java.Lang.Object
    {
        public void Send(IDictionary<string, string> parameters) => global::Android.App.AndroidHost.RecordAnalytics("GAv3 " + string.Join(" ", parameters.Select(kv => kv.Key + "=" + kv.Value)));
        public void Set(string key, string value) { }
    }
}

namespace Com.Google.Android.Gms.Analytics.Internal
{
    /// <summary>A command sent along with a hit to the analytics service.</summary>
    public class Command : Java.Lang.Object
    {
        public string Id { get; set; }
        public string UrlParam { get; set; }
        public string Value { get; set; }
    }
}
