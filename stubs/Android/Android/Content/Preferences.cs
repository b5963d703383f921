// Stands in for Android.Content.ISharedPreferences and its editor, and Android.Preferences.PreferenceManager:
// values persist as JSON in <data folder>/shared_prefs/<name>.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;

namespace Android.Content
{
    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> _open = new Dictionary<string, SharedPreferences>();
        readonly string _path;
        readonly Dictionary<string, JsonElement> _values;

        SharedPreferences(string path)
        {
            _path = path;
            _values = File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? new Dictionary<string, JsonElement>()
                : new Dictionary<string, JsonElement>();
        }

        internal static SharedPreferences Open(string name)
        {
            var path = Path.Combine(AndroidHost.DataDir, "shared_prefs", name + ".json");
            lock (_open)
            {
                if (!_open.TryGetValue(path, out var prefs)) _open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        internal static void Reset() { lock (_open) _open.Clear(); }

        /// <summary>
        /// Every value comes back as its JSON text, so numbers and booleans are strings here;
        /// Android returns them as Integer, Boolean and the like.
        /// </summary>
        public IDictionary<string, object> All
        {
            get { lock (_values) { var d = new Dictionary<string, object>(); foreach (var kv in _values) d[kv.Key] = kv.Value.ToString(); return d; } }
        }

        public bool Contains(string key) { lock (_values) return _values.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        T Get<T>(string key, T defValue)
        {
            lock (_values) return _values.TryGetValue(key, out var e) && e.ValueKind != JsonValueKind.Null ? e.Deserialize<T>() : defValue;
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get<List<string>>(key, null) ?? defValues;

        void Save(Dictionary<string, object> changes, bool clear)
        {
            lock (_values)
            {
                if (clear) _values.Clear();
                foreach (var kv in changes)
                {
                    if (kv.Value == null) _values.Remove(kv.Key);
                    else _values[kv.Key] = JsonSerializer.SerializeToElement(kv.Value, kv.Value.GetType());
                }
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                File.WriteAllText(_path, JsonSerializer.Serialize(_values));
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences _prefs;
            readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            bool _clear;
            public Editor(SharedPreferences prefs) { _prefs = prefs; }
            ISharedPreferencesEditor Put(string key, object value) { _changes[key] = value; return this; }
            /// <summary>
            /// Writes to disk before returning; Android's apply updates memory at once and writes
            /// in the background.
            /// </summary>
            public void Apply() => Commit();
            public ISharedPreferencesEditor Clear() { _clear = true; return this; }
            public bool Commit() { _prefs.Save(_changes, _clear); _changes.Clear(); _clear = false; return true; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new List<string>(values));
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) =>
            Android.Content.SharedPreferences.Open(context.PackageName + "_preferences");
    }
}
