// Stands in for Android.Util (Log into the host's log, DisplayMetrics of the host's screen, TypedValue),
// Android.Net (Uri, ConnectivityManager: always connected), Android.Telephony, Android.Provider, Android.Manifest
// and the framework's own resources (Android.Resource).
using System;
using System.Globalization;
using Android.App;
using Android.Content;

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Each method returns 0; Android's Log returns the number of bytes written.
        /// </summary>
        public static int Debug(string tag, string msg) { AndroidHost.Log("D/" + tag, msg); return 0; }
        public static int Info(string tag, string msg) { AndroidHost.Log("I/" + tag, msg); return 0; }
        public static int Verbose(string tag, string msg) { AndroidHost.Log("V/" + tag, msg); return 0; }
        public static int Warn(string tag, string msg) { AndroidHost.Log("W/" + tag, msg); return 0; }
        public static int Error(string tag, string msg) { AndroidHost.Log("E/" + tag, msg); return 0; }
        public static int Error(string tag, string msg, Exception tr) { AndroidHost.Log("E/" + tag, msg + " " + tr); return 0; }
        public static int Wtf(string tag, string msg) { AndroidHost.Log("F/" + tag, msg); return 0; }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
        public float ScaledDensity { get; set; }
        public int DensityDpi { get; set; }
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }

        internal void CopyFrom(DisplayMetrics o)
        {
            Density = o.Density; ScaledDensity = o.ScaledDensity; DensityDpi = o.DensityDpi;
            WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
        }
    }

    public class TypedValue : Java.Lang.Object
    {
        public int Data { get; set; }
        public int ResourceId { get; set; }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In: return value * metrics.Xdpi;
                case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
                default: return value;
            }
        }

        /// <summary>
        /// Returns data unchanged; Android decodes it as a packed complex dimension and scales it
        /// by the metrics.
        /// </summary>
        public static int ComplexToDimensionPixelSize(int data, DisplayMetrics metrics) => data;
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _uri;
        Uri(string uri) { _uri = uri; }

        /// <summary>
        /// A null string is kept, where Android's Uri.parse throws NullPointerException; Scheme
        /// then throws on it.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromParts(string scheme, string ssp, string fragment) => new Uri(scheme + ":" + ssp + (fragment != null ? "#" + fragment : ""));
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public static string Encode(string s) => System.Uri.EscapeDataString(s ?? "");

        public string Scheme { get { var i = _uri.IndexOf(':'); return i < 0 ? null : _uri.Substring(0, i); } }
        public string Host => System.Uri.TryCreate(_uri, UriKind.Absolute, out var u) ? u.Host : null;
        public string Path => System.Uri.TryCreate(_uri, UriKind.Absolute, out var u) ? u.AbsolutePath : null;
        public string SchemeSpecificPart { get { var i = _uri.IndexOf(':'); return i < 0 ? _uri : _uri.Substring(i + 1); } }
        public string GetQueryParameter(string key)
        {
            if (!System.Uri.TryCreate(_uri, UriKind.Absolute, out var u)) return null;
            foreach (var part in u.Query.TrimStart('?').Split('&'))
            {
                var kv = part.Split(new[] { '=' }, 2);
                if (kv[0] == key) return kv.Length > 1 ? System.Uri.UnescapeDataString(kv[1]) : "";
            }
            return null;
        }

        public override string ToString() => _uri;
        public override bool Equals(object obj) => obj is Uri u && u._uri == _uri;
        public override int GetHashCode() => _uri.GetHashCode();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get; set; } = true;
        public bool IsConnectedOrConnecting => IsConnected;
        public bool IsAvailable => true;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }
}

namespace Android.Telephony
{
    public static class PhoneNumberUtils
    {
        /// <summary>Android's (deprecated) formatNumber for a Russian number: +7 XXX XXX-XX-XX; anything else is returned as given.</summary>
        public static string FormatNumber(string source)
        {
            var digits = new string(Array.FindAll((source ?? "").ToCharArray(), char.IsDigit));
            if (digits.Length == 11 && (digits[0] == '7' || digits[0] == '8'))
                return "+7 " + digits.Substring(1, 3) + " " + digits.Substring(4, 3) + "-" + digits.Substring(7, 2) + "-" + digits.Substring(9, 2);
            return source;
        }

        public static string FormatNumber(string phoneNumber, string defaultCountryIso) => FormatNumber(phoneNumber);
    }

}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";
            /// <summary>
            /// The resolver is ignored and android_id comes from the host; any other name gives
            /// null.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? AndroidHost.DeviceId : null;
        }

        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionSettings = "android.settings.SETTINGS";
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Camera = "android.permission.CAMERA";
            public const string CallPhone = "android.permission.CALL_PHONE";
            public const string Internet = "android.permission.INTERNET";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>The framework's resources (android.R); the host knows each one by its number.</summary>
    public static class Resource
    {
        public static class Color
        {
            public const int Black = 17170444;
            public const int DarkerGray = 17170432;
            public const int HoloBlueLight = 17170450;
            public const int Transparent = 17170445;
            public const int White = 17170443;
        }

        public static class Id
        {
            public const int Content = 16908290;
            public const int Empty = 16908292;
            public const int Home = 16908332;
            public const int List = 16908298;
            public const int TabHost = 16908306;
            public const int TabContent = 16908305;
            public const int Tabs = 16908307;
            public const int Text1 = 16908308;
            public const int Text2 = 16908309;
            public const int Title = 16908310;
        }

        public static class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerDropDownItem = 17367049;
            public const int SimpleSpinnerItem = 17367048;
        }

        public static class Drawable
        {
            public const int IcDialogAlert = 17301543;
            public const int IcMenuSearch = 17301583;
            public const int StatNotifyMore = 17301618;
        }

        public static class Attribute
        {
            public const int ActionBarSize = 16843499;
            public const int SelectableItemBackground = 16843534;
        }

        public static class Style
        {
            public const int ThemeTranslucentNoTitleBar = 16973839;
        }
    }
}
