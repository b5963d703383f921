// Stands in for Android.OS: Bundle, Build, Handler and Looper (both on the host's one UI thread), AsyncTask,
// IBinder/Binder/IInterface, SystemClock, Environment.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) foreach (var kv in b._map) _map[kv.Key] = kv.Value; }

        internal void Put(string key, object value) => _map[key] = value;
        T Get<T>(string key, T defaultValue) => _map.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public void PutString(string key, string value) => _map[key] = value;
        public void PutInt(string key, int value) => _map[key] = value;
        public void PutLong(string key, long value) => _map[key] = value;
        public void PutBoolean(string key, bool value) => _map[key] = value;
        public void PutDouble(string key, double value) => _map[key] = value;
        public void PutFloat(string key, float value) => _map[key] = value;
        public void PutStringArray(string key, string[] value) => _map[key] = value;
        public void PutIntArray(string key, int[] value) => _map[key] = value;
        public void PutLongArray(string key, long[] value) => _map[key] = value;
        public void PutBundle(string key, Bundle value) => _map[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => _map[key] = value;
        public void PutSerializable(string key, Java.Lang.Object value) => _map[key] = value;
        public void PutParcelable(string key, Java.Lang.Object value) => _map[key] = value;
        public void PutAll(Bundle bundle) { foreach (var kv in bundle._map) _map[kv.Key] = kv.Value; }

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => GetInt(key, 0);
        /// <summary>
        /// A stored long is converted here, where Android gives the default; one outside the int
        /// range makes Convert.ToInt32 throw.
        /// </summary>
        public int GetInt(string key, int defaultValue) => _map.TryGetValue(key, out var v) && (v is int || v is long) ? Convert.ToInt32(v) : defaultValue;
        public long GetLong(string key) => GetLong(key, 0);
        /// <summary>
        /// Android gives the default for a stored int; here it is widened to long.
        /// </summary>
        public long GetLong(string key, long defaultValue) => _map.TryGetValue(key, out var v) && (v is int || v is long) ? Convert.ToInt64(v) : defaultValue;
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public double GetDouble(string key) => GetDouble(key, 0);
        public double GetDouble(string key, double defaultValue) => _map.TryGetValue(key, out var v) && (v is double || v is float) ? Convert.ToDouble(v) : defaultValue;
        public float GetFloat(string key) => Get(key, 0f);
        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public int[] GetIntArray(string key) => Get<int[]>(key, null);
        public long[] GetLongArray(string key) => Get<long[]>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);

        /// <summary>The value boxed as a Java object, as Bundle.get returns it.</summary>
        public Java.Lang.Object Get(string key)
        {
            if (!_map.TryGetValue(key, out var v) || v == null) return null;
            switch (v)
            {
                case Java.Lang.Object o: return o;
                case string s: return new Java.Lang.String(s);
                default: return new Java.Lang.Boxed(v);
            }
        }

        public bool ContainsKey(string key) => _map.ContainsKey(key);
        public ICollection<string> KeySet() => _map.Keys.ToList();
        public void Remove(string key) => _map.Remove(key);
        public void Clear() => _map.Clear();
        public int Size() => _map.Count;
        public bool IsEmpty => _map.Count == 0;

        public override string ToString() => "Bundle[{" + string.Join(", ", _map.Select(kv => kv.Key + "=" + kv.Value)) + "}]";
    }

    public enum BuildVersionCodes
    {
        Base = 1, Base11 = 2, Cupcake = 3, Donut = 4, Eclair = 5, Eclair01 = 6, EclairMr1 = 7, Froyo = 8,
        Gingerbread = 9, GingerbreadMr1 = 10, Honeycomb = 11, HoneycombMr1 = 12, HoneycombMr2 = 13,
        IceCreamSandwich = 14, IceCreamSandwichMr1 = 15, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18,
        Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26,
    }

    public static class Build
    {
        public static string Device => "generic";
        public static string Model => "Meldevo host";
        public static string Manufacturer => "Meldevo";
        public static string Brand => "generic";
        public static string Serial => "0000";

        public static class VERSION
        {
            /// <summary>Android 5.1: below the runtime-permission level, so no permission prompts.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.LollipopMr1;
            public static string Release => "5.1";
            public static string Sdk => "22";
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public interface IInterface : Android.Runtime.IJavaObject
    {
        IBinder AsBinder();
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public class Message : Java.Lang.Object
    {
    }

    public interface IParcelable : Android.Runtime.IJavaObject
    {
    }

    public sealed class Looper : Java.Lang.Object
    {
        static readonly Looper _main = new Looper();
        public static Looper MainLooper => _main;
        public static Looper MyLooper() => AndroidHost.IsUiThread ? _main : null;
        /// <summary>
        /// Empty here: Android gives the calling thread a looper and throws if it already has one.
        /// </summary>
        public static void Prepare() { }
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        /// <summary>
        /// The looper is ignored: every post goes to the host's UI thread.
        /// </summary>
        public Handler(Looper looper) { }
        public bool Post(Action action) { AndroidHost.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { AndroidHost.PostDelayed(action, delayMillis); return true; }
        public void RemoveCallbacks(Action action) => AndroidHost.RemoveCallbacks(action);
        /// <summary>
        /// Does nothing here, unlike Android, where a null token removes every pending callback and
        /// message.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) { }
    }

    public static class SystemClock
    {
        /// <summary>
        /// Both clocks count from the first use of SystemClock in this process, not from boot as on
        /// Android.
        /// </summary>
        static readonly System.Diagnostics.Stopwatch _clock = System.Diagnostics.Stopwatch.StartNew();
        public static long ElapsedRealtime() => _clock.ElapsedMilliseconds;
        public static long UptimeMillis() => _clock.ElapsedMilliseconds;
    }

    /// <summary>DoInBackground runs on the pool, OnPreExecute and OnPostExecute on the UI thread.</summary>
    public abstract class AsyncTask : Java.Lang.Object
    {
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }

        /// <summary>
        /// Unlike Android, a second Execute on the same task is not refused with
        /// IllegalStateException.
        /// </summary>
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            AndroidHost.RunInBackground(() => DoInBackground(@params), result => OnPostExecute(result));
            return this;
        }
    }

    /// <summary>The phone's shared storage: a folder in the app's data folder here.</summary>
    public static class Environment
    {
        public const string MediaMounted = "mounted";
        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var dir = System.IO.Path.Combine(AndroidHost.DataDir, "sdcard");
                System.IO.Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }
    }

}
