// Stands in for Google Play services Maps (Android.Gms.Maps, Android.Gms.Maps.Model): the map keeps its markers and
// camera; the screen print lists the markers, and the host taps one (AndroidHost "item <id> <n>").
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0;
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeTerrain = 3;
        public const int MapTypeHybrid = 4;

        internal readonly List<Marker> Markers = new List<Marker>();
        IOnMarkerClickListener _markerListener;
        IOnInfoWindowClickListener _infoListener;

        public int MapType { get; set; } = MapTypeNormal;
        public bool MyLocationEnabled { get; set; }
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2);

        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;
        public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;
        /// <summary>
        /// Nothing here raises MapClick, while the Maps SDK raises it on a tap on the map.
        /// </summary>
        public event EventHandler<MapClickEventArgs> MapClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options);
            Markers.Add(marker);
            return marker;
        }

        public void Clear() => Markers.Clear();
        public void MoveCamera(CameraUpdate update) => CameraPosition = update.Apply(CameraPosition);
        public void AnimateCamera(CameraUpdate update) => MoveCamera(update);
        /// <summary>
        /// The camera jumps at once, the duration is ignored and the callback is never called,
        /// unlike the Maps SDK, which animates and then reports finish or cancel.
        /// </summary>
        public void AnimateCamera(CameraUpdate update, int durationMs, Java.Lang.Object callback) => MoveCamera(update);
        public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => _markerListener = listener;
        public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener) => _infoListener = listener;
        /// <summary>
        /// The adapter is dropped, so custom info window views are never asked for.
        /// </summary>
        public void SetInfoWindowAdapter(Java.Lang.Object adapter) { }

        /// <summary>A tap on a marker: the listener may take it, else the info window opens; a tap on an open info window clicks it.</summary>
        internal void Tap(Marker marker)
        {
            if (marker.IsInfoWindowShown)
            {
                _infoListener?.OnInfoWindowClick(marker);
                InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(marker));
                return;
            }
            var handled = _markerListener != null && _markerListener.OnMarkerClick(marker);
            if (MarkerClick != null)
            {
                var args = new MarkerClickEventArgs(false, marker);
                MarkerClick(this, args);
                handled |= args.Handled;
            }
            // An unhandled tap opens the info window even when the marker has no title and leaves
            // the camera where it is, while the Maps SDK centres the camera on the marker and
            // opens a window only for a titled marker.
            if (!handled)
            {
                foreach (var m in Markers) m.HideInfoWindow();
                marker.ShowInfoWindow();
            }
        }

        internal void LocationChanged(global::Android.Locations.Location location)
        {
            if (MyLocationEnabled) MyLocationChange?.Invoke(this, new MyLocationChangeEventArgs(location));
        }

        public interface IOnMarkerClickListener : IJavaObject
        {
            bool OnMarkerClick(Marker marker);
        }

        public interface IOnInfoWindowClickListener : IJavaObject
        {
            void OnInfoWindowClick(Marker marker);
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker) { Handled = handled; Marker = marker; P0 = marker; }
            public bool Handled { get; set; }
            public Marker Marker { get; }
            public Marker P0 { get; }
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker) { Marker = marker; P0 = marker; }
            public Marker Marker { get; }
            public Marker P0 { get; }
        }

        public class MyLocationChangeEventArgs : EventArgs
        {
            public MyLocationChangeEventArgs(global::Android.Locations.Location location) { Location = location; P0 = location; }
            public global::Android.Locations.Location Location { get; }
            public global::Android.Locations.Location P0 { get; }
        }

        public class MapClickEventArgs : EventArgs
        {
            public MapClickEventArgs(LatLng point) { Point = point; }
            public LatLng Point { get; }
        }
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        readonly Func<CameraPosition, CameraPosition> _apply;
        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply) { _apply = apply; }
        internal CameraPosition Apply(CameraPosition p) => _apply(p);
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(p => new CameraPosition(latLng, zoom));
        public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate(p => new CameraPosition(latLng, p.Zoom));
        public static CameraUpdate NewCameraPosition(CameraPosition position) => new CameraUpdate(p => position);
        public static CameraUpdate ZoomTo(float zoom) => new CameraUpdate(p => new CameraPosition(p.Target, zoom));
    }

    public class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; } = GoogleMap.MapTypeNormal;
        public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) => this;
        public CameraPosition Camera { get; private set; }
        public GoogleMapOptions InvokeCamera(CameraPosition camera) { Camera = camera; return this; }
    }

    /// <summary>The view a map fragment shows: it holds the map.</summary>
    public class MapView : FrameLayout
    {
        public MapView(Context context) : base(context) { }
        public MapView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        public GoogleMap Map { get; } = new GoogleMap();
        public void GetMapAsync(IOnMapReadyCallback callback) => AndroidHost.Post(() => callback.OnMapReady(Map));
        public void OnCreate(Bundle savedInstanceState) { }
        public void OnResume() { }
        public void OnPause() { }
        /// <summary>
        /// The lifecycle calls do nothing, and the map works whether or not they are forwarded,
        /// unlike the Maps SDK, which needs them.
        /// </summary>
        public void OnDestroy() { }
        public void OnLowMemory() { }
    }

    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        MapView _view;

        public SupportMapFragment() { }

        public static SupportMapFragment NewInstance() => new SupportMapFragment();
        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment { _options = options };

        GoogleMapOptions _options;

        MapView MapView => _view ?? (_view = NewMapView());

        MapView NewMapView()
        {
            var view = new MapView(Activity ?? Application.Context);
            view.Map.MapType = _options?.MapType ?? GoogleMap.MapTypeNormal;
            if (_options?.Camera != null) view.Map.MoveCamera(CameraUpdateFactory.NewCameraPosition(_options.Camera));
            return view;
        }

        public GoogleMap Map => MapView.Map;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => MapView;
        public void GetMapAsync(IOnMapReadyCallback callback) => MapView.GetMapAsync(callback);
    }

}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Latitude and longitude are kept as given, while the Maps SDK clamps latitude to -90..90
        /// and wraps longitude into -180..180.
        /// </summary>
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() => FormattableString.Invariant($"{Latitude:0.######},{Longitude:0.######}");
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(string name) { Name = name; }
        public string Name { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public const float HueRed = 0;
        public const float HueAzure = 210;
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(App.ResourceTable.NameOf(resourceId));
        public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) => new BitmapDescriptor(image?.ToString());
        public static BitmapDescriptor DefaultMarker() => new BitmapDescriptor("default");
        /// <summary>
        /// The hue is ignored.
        /// </summary>
        public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor("default");
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
        public MarkerOptions InvokeIcon(BitmapDescriptor icon) { Icon = icon; return this; }
        /// <summary>
        /// Anchor, Draggable and Visible are ignored, and a Marker does not take Icon from its
        /// options.
        /// </summary>
        public MarkerOptions Anchor(float u, float v) => this;
        public MarkerOptions Draggable(bool draggable) => this;
        public MarkerOptions Visible(bool visible) => this;
    }

    public class Marker : Java.Lang.Object
    {
        static int _next;

        internal Marker(MarkerOptions o) { Position = o.Position; Title = o.Title; Snippet = o.Snippet; Id = "m" + _next++; }

        public string Id { get; }
        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsInfoWindowShown { get; private set; }
        public void ShowInfoWindow() => IsInfoWindowShown = true;
        public void HideInfoWindow() => IsInfoWindowShown = false;
        /// <summary>
        /// The marker only turns invisible and stays in the map's Markers, while the Maps SDK takes
        /// it off the map.
        /// </summary>
        public void Remove() => Visible = false;
        /// <summary>
        /// The icon is ignored.
        /// </summary>
        public void SetIcon(BitmapDescriptor icon) { }
    }

    public class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom) { Target = target; Zoom = zoom; }
        public LatLng Target { get; }
        public float Zoom { get; }

        public static Builder InvokeBuilder() => new Builder();

        public class Builder : Java.Lang.Object
        {
            LatLng _target = new LatLng(0, 0);
            float _zoom;
            public Builder Target(LatLng location) { _target = location; return this; }
            public Builder Zoom(float zoom) { _zoom = zoom; return this; }
            /// <summary>
            /// Bearing and tilt are ignored, so every built position has only a target and a zoom.
            /// </summary>
            public Builder Bearing(float bearing) => this;
            public Builder Tilt(float tilt) => this;
            public CameraPosition Build() => new CameraPosition(_target, _zoom);
        }
    }
}
