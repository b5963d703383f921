// Stands in for Android.Content.Intent (with its extras in a Bundle), IntentFilter and ActivityFlags.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        PreviousIsTop = 0x01000000,
        ExcludeFromRecents = 0x00800000,
        BroughtToFront = 0x00400000,
        ResetTaskIfNeeded = 0x00200000,
        LaunchedFromHistory = 0x00100000,
        ClearWhenTaskReset = 0x00080000,
        NoUserAction = 0x00040000,
        ReorderToFront = 0x00020000,
        NoAnimation = 0x00010000,
        ClearTask = 0x00008000,
        TaskOnHome = 0x00004000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        Bundle _extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Component = o.Component; Flags = o.Flags; Package = o.Package; Type = o.Type;
            if (o._extras != null) _extras = new Bundle(o._extras);
        }

        /// <summary>The activity or service class the intent names (Java's ComponentName).</summary>
        public Type Component { get; set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public ActivityFlags Flags { get; set; }
        public string Package { get; private set; }
        public string Type { get; set; }
        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        Bundle ExtrasBundle => _extras ?? (_extras = new Bundle());

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent SetClass(Context packageContext, Type type) { Component = type; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        /// <summary>
        /// The category is discarded, unlike Android, which keeps categories on the intent and
        /// matches filters against them.
        /// </summary>
        public Intent AddCategory(string category) { return this; }

        public Intent PutExtra(string name, string value) { ExtrasBundle.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { ExtrasBundle.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { ExtrasBundle.PutLong(name, value); return this; }
        public Intent PutExtra(string name, bool value) { ExtrasBundle.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, double value) { ExtrasBundle.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, float value) { ExtrasBundle.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { ExtrasBundle.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { ExtrasBundle.PutIntArray(name, value); return this; }
        public Intent PutExtra(string name, long[] value) { ExtrasBundle.PutLongArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { ExtrasBundle.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, Intent value) { ExtrasBundle.Put(name, value); return this; }
        public Intent PutExtra(string name, Java.IO.ISerializable value) { ExtrasBundle.Put(name, value); return this; }
        internal Intent PutObjectExtra(string name, Java.Lang.Object value) { ExtrasBundle.Put(name, value); return this; }
        public Intent PutExtras(Bundle extras) { ExtrasBundle.PutAll(extras); return this; }
        public Intent PutExtras(Intent src) { if (src._extras != null) ExtrasBundle.PutAll(src._extras); return this; }
        public void RemoveExtra(string name) => _extras?.Remove(name);

        public bool HasExtra(string name) => _extras != null && _extras.ContainsKey(name);
        public string GetStringExtra(string name) => _extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => _extras == null ? defaultValue : _extras.GetInt(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => _extras == null ? defaultValue : _extras.GetLong(name, defaultValue);
        public bool GetBooleanExtra(string name, bool defaultValue) => _extras == null ? defaultValue : _extras.GetBoolean(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => _extras == null ? defaultValue : _extras.GetDouble(name, defaultValue);
        public float GetFloatExtra(string name, float defaultValue) => _extras == null ? defaultValue : _extras.GetFloat(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => _extras?.GetStringArray(name);
        public int[] GetIntArrayExtra(string name) => _extras?.GetIntArray(name);
        public long[] GetLongArrayExtra(string name) => _extras?.GetLongArray(name);
        public Bundle GetBundleExtra(string name) => _extras?.GetBundle(name);
        public T GetParcelableExtra<T>(string name) where T : class => _extras?.Get(name) as T;
        public Java.Lang.Object GetParcelableExtra(string name) => _extras?.Get(name);

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public static Intent GetIntent(string uri) => ParseUri(uri);

        /// <summary>Reads ToURI's form back ([data]#Intent;...;end); any other text is a view intent for that address.</summary>
        public static Intent ParseUri(string uri)
        {
            var at = uri.IndexOf("#Intent;", StringComparison.Ordinal);
            var intent = at < 0 ? new Intent(ActionView) : new Intent();
            if (at != 0) intent.Data = Android.Net.Uri.Parse(at < 0 ? uri : uri.Substring(0, at));
            if (at < 0) return intent;
            // Keys such as category, type and package, which Android's parseUri also reads, match
            // no case below and are dropped.
            foreach (var part in uri.Substring(at + 8).Split(';'))
            {
                var eq = part.IndexOf('=');
                if (eq < 0) continue;
                string key = System.Uri.UnescapeDataString(part.Substring(0, eq)), value = System.Uri.UnescapeDataString(part.Substring(eq + 1)), name = key.Length > 2 ? key.Substring(2) : null;
                switch (name != null && key[1] == '.' ? key.Substring(0, 2) : key)
                {
                    case "action": intent.Action = value; break;
                    case "launchFlags": intent.Flags = (ActivityFlags)Convert.ToInt32(value, 16); break;
                    // The text is taken as a .NET type's full name and searched for in every
                    // loaded assembly; a name that no assembly defines leaves Component null.
                    // Android's form here is package/class.
                    case "component": intent.Component = Array.Find(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetType(value) != null)?.GetType(value); break;
                    case "S.": intent.PutExtra(name, value); break;
                    case "i.": intent.PutExtra(name, int.Parse(value)); break;
                    case "l.": intent.PutExtra(name, long.Parse(value)); break;
                    case "B.": intent.PutExtra(name, bool.Parse(value)); break;
                    case "d.": intent.PutExtra(name, double.Parse(value, System.Globalization.CultureInfo.InvariantCulture)); break;
                    case "f.": intent.PutExtra(name, float.Parse(value, System.Globalization.CultureInfo.InvariantCulture)); break;
                }
            }
            return intent;
        }

        /// <summary>Android's toUri(0): [data]#Intent;action=..;launchFlags=0x..;component=..;S.name=..;i.name=..;end (string and number extras).</summary>
        public string ToURI()
        {
            var s = new System.Text.StringBuilder(Data?.ToString()).Append("#Intent;");
            if (Action != null) s.Append("action=").Append(System.Uri.EscapeDataString(Action)).Append(';');
            if (Flags != 0) s.Append("launchFlags=0x").Append(((int)Flags).ToString("x")).Append(';');
            // Writes the .NET type's full name where Android writes package/class, and type,
            // package and categories are never written, though Android's toUri includes them.
            if (Component != null) s.Append("component=").Append(System.Uri.EscapeDataString(Component.FullName)).Append(';');
            foreach (var key in _extras?.KeySet() ?? new string[0])
            {
                var o = _extras.Get(key);
                var v = o is Java.Lang.Boxed b ? b.Value : o is Java.Lang.String ? _extras.GetString(key) : null;
                var prefix = v is string ? "S." : v is int ? "i." : v is long ? "l." : v is bool ? "B." : v is double ? "d." : v is float ? "f." : null;
                if (prefix != null) s.Append(prefix).Append(System.Uri.EscapeDataString(key)).Append('=').Append(System.Uri.EscapeDataString(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))).Append(';');
            }
            return s.Append("end").ToString();
        }

        /// <summary>
        /// Prints the type's short name after cmp=, where Android prints package/class.
        /// </summary>
        public override string ToString() =>
            "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") +
            (Component != null ? "cmp=" + Component.Name + " " : "") + (_extras != null ? "extras=" + _extras + " " : "") + "}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> _actions = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { _actions.Add(action); }
        public void AddAction(string action) => _actions.Add(action);
        public bool HasAction(string action) => _actions.Contains(action);
        public int CountActions() => _actions.Count;
    }
}
