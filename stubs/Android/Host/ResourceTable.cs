// Host part: stands in for aapt's merged resources of an app and its libraries (R.java and the packaged res/).
//
// Where resources are found: each part (an app or library assembly) ships its Xamarin Resources/ folder copied to
// the build output as
//     <output>/Resources/<AssemblyName>/layout/*.axml, values/*.xml, menu/*.xml, drawable*/...
// (in the part's csproj: <None Include="Resources/**" CopyToOutputDirectory="PreserveNewest"
//  Link="Resources/$(AssemblyName)/%(RecursiveDir)%(Filename)%(Extension)" />), and any assets as
// <output>/Assets/<AssemblyName>/... A project that references the part gets the same folders in its output.
// The folder is looked for next to the part's assembly, then under the running program's base directory.
// The running app's files come first, then its libraries' (nearest reference first), as Android merges them.
//
// Numbers: every name gets one number per kind across all parts. The app's Resource fields keep theirs (its
// constants are compiled into its code); a library's static Resource fields are set to the same number, as the
// app's Resource.UpdateIdValues does in Xamarin (that method, where the app has one, is called first); names no
// one has numbered get fresh ones, and "@+id/name" in a layout means the number of Resource.Id.name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.App
{
    public static class ResourceTable
    {
        sealed class Part
        {
            public Assembly Assembly;
            public string Dir;
            public List<Type> ResourceClasses;
        }

        static readonly object _lock = new object();
        static List<Part> _parts = new List<Part>();
        static readonly Dictionary<string, Dictionary<string, int>> _byName = new Dictionary<string, Dictionary<string, int>>();
        static readonly Dictionary<int, (string kind, string name)> _byNumber = new Dictionary<int, (string, string)>();
        static readonly Dictionary<(string type, string name), string> _values = new Dictionary<(string, string), string>();
        static readonly Dictionary<string, string[]> _arrays = new Dictionary<string, string[]>();
        static readonly Dictionary<string, string> _layouts = new Dictionary<string, string>();
        static readonly Dictionary<string, string> _menus = new Dictionary<string, string>();
        static readonly Dictionary<string, string> _xmlDrawables = new Dictionary<string, string>();
                static readonly List<(string kind, string name)> _fileNames = new List<(string, string)>();
        static int _next = 0x7e000001;
        static bool _updating, _updated;

        static readonly Dictionary<string, string> KindOfType = new Dictionary<string, string>
        {
            ["id"] = "Id", ["layout"] = "Layout", ["string"] = "String", ["bool"] = "Boolean", ["integer"] = "Integer",
            ["color"] = "Color", ["dimen"] = "Dimension", ["drawable"] = "Drawable", ["mipmap"] = "Mipmap", ["menu"] = "Menu",
            ["array"] = "Array", ["string-array"] = "Array", ["integer-array"] = "Array", ["style"] = "Style", ["attr"] = "Attribute",
            ["anim"] = "Animation", ["xml"] = "Xml", ["raw"] = "Raw", ["plurals"] = "Plurals",
        };

        static readonly Dictionary<int, (string name, string value)> Framework = new Dictionary<int, (string, string)>
        {
            [Android.Resource.Color.Black] = ("black", "#FF000000"),
            [Android.Resource.Color.White] = ("white", "#FFFFFFFF"),
            [Android.Resource.Color.Transparent] = ("transparent", "#00000000"),
            [Android.Resource.Color.DarkerGray] = ("darker_gray", "#FFAAAAAA"),
            [Android.Resource.Color.HoloBlueLight] = ("holo_blue_light", "#FF33B5E5"),
            [Android.Resource.Id.Content] = ("content", null),
            [Android.Resource.Id.Home] = ("home", null),
            [Android.Resource.Id.List] = ("list", null),
            [Android.Resource.Id.TabHost] = ("tabhost", null),
            [Android.Resource.Id.TabContent] = ("tabcontent", null),
            [Android.Resource.Id.Tabs] = ("tabs", null),
            [Android.Resource.Id.Text1] = ("text1", null),
            [Android.Resource.Id.Text2] = ("text2", null),
            [Android.Resource.Id.Title] = ("title", null),
            [Android.Resource.Id.Empty] = ("empty", null),
            [Android.Resource.Layout.SimpleSpinnerItem] = ("simple_spinner_item", null),
            [Android.Resource.Layout.SimpleListItem1] = ("simple_list_item_1", null),
            [Android.Resource.Layout.SimpleSpinnerDropDownItem] = ("simple_spinner_dropdown_item", null),
            [Android.Resource.Drawable.StatNotifyMore] = ("stat_notify_more", null),
        };

        /// <summary>Takes in the app and, through its references, the libraries with Resource classes or a Resources folder.</summary>
        internal static void Load(Assembly app)
        {
            lock (_lock)
            {
                _parts = new List<Part>();
                _byName.Clear(); _byNumber.Clear(); _values.Clear(); _arrays.Clear(); _layouts.Clear(); _menus.Clear(); _xmlDrawables.Clear(); _fileNames.Clear();
                _updated = false;
                var seen = new HashSet<string>();
                var queue = new Queue<Assembly>();
                queue.Enqueue(app);
                seen.Add(app.GetName().Name);
                while (queue.Count > 0)
                {
                    var a = queue.Dequeue();
                    var part = new Part
                    {
                        Assembly = a,
                        Dir = FindDir(a, "Resources"),
                        ResourceClasses = SafeTypes(a).Where(t => t.Name == "Resource" && !t.IsNested && t.GetNestedTypes().Length > 0).ToList(),
                    };
                    if (part.Dir != null || part.ResourceClasses.Count > 0) _parts.Add(part);
                    foreach (var r in a.GetReferencedAssemblies())
                    {
                        if (!seen.Add(r.Name) || r.Name.StartsWith("System") || r.Name.StartsWith("Microsoft") || r.Name == "netstandard" || r.Name == "mscorlib") continue;
                        // A part loaded from its own folder (the launcher's LoadFrom) has its references beside it.
                        var beside = string.IsNullOrEmpty(a.Location) ? null : Path.Combine(Path.GetDirectoryName(a.Location), r.Name + ".dll");
                        try { queue.Enqueue(Assembly.Load(r)); } catch (FileNotFoundException) { if (File.Exists(beside)) queue.Enqueue(Assembly.LoadFrom(beside)); }
                    }
                }
                foreach (var part in _parts.Where(p => p.Dir != null)) ReadFiles(part.Dir);
            }
        }

        static IEnumerable<Type> SafeTypes(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        static string FindDir(Assembly a, string root)
        {
            var name = a.GetName().Name;
            foreach (var baseDir in new[] { string.IsNullOrEmpty(a.Location) ? null : Path.GetDirectoryName(a.Location), AppContext.BaseDirectory })
            {
                if (baseDir == null) continue;
                var dir = Path.Combine(baseDir, root, name);
                if (Directory.Exists(dir)) return dir;
            }
            return null;
        }

        static void ReadFiles(string dir)
        {
            // Android picks among qualified folders such as layout-land or values-ru by the
            // device's configuration. Here a qualified folder is read after its unqualified one,
            // so it only fills names the unqualified folder lacks, and qualified values folders
            // are never read.
            foreach (var sub in Directory.GetDirectories(dir).OrderBy(d => d.Contains('-') ? 1 : 0))
            {
                var type = Path.GetFileName(sub).Split('-')[0];
                foreach (var file in Directory.GetFiles(sub).OrderBy(f => f))
                {
                    var name = Path.GetFileNameWithoutExtension(file).Split('.')[0];
                    switch (type)
                    {
                        case "layout": if (!_layouts.ContainsKey(name)) _layouts[name] = file; _fileNames.Add(("Layout", name)); break;
                        case "menu": if (!_menus.ContainsKey(name)) _menus[name] = file; _fileNames.Add(("Menu", name)); break;
                        case "drawable":
                        case "mipmap":
                            _fileNames.Add((KindOfType[type], name));
                            if (file.EndsWith(".xml") && !_xmlDrawables.ContainsKey(name)) _xmlDrawables[name] = file;
                            break;
                        case "values":
                            if (Path.GetFileName(sub) == "values") ReadValues(file);
                            break;
                    }
                }
            }
        }

        static void ReadValues(string file)
        {
            var root = XDocument.Load(file).Root;
            foreach (var e in root.Elements())
            {
                var type = e.Name.LocalName == "item" ? e.Attribute("type")?.Value : e.Name.LocalName;
                var name = e.Attribute("name")?.Value;
                if (type == null || name == null || !KindOfType.TryGetValue(type, out var kind)) continue;
                _fileNames.Add((kind, name));
                if (kind == "Array")
                {
                    if (!_arrays.ContainsKey(name)) _arrays[name] = e.Elements("item").Select(i => i.Value).ToArray();
                }
                else if (!_values.ContainsKey((type, name)))
                {
                    _values[(type, name)] = type == "string" ? string.Concat(e.Nodes().Select(n => n is XText t ? t.Value : n.ToString())) : e.Value.Trim();
                }
            }
        }

        /// <summary>Called through ResourceIdManager.UpdateIdValues, as every Resource class's static constructor does.</summary>
        internal static void UpdateIdValues()
        {
            lock (_lock)
            {
                if (_updating || _updated || _parts.Count == 0) return;
                _updating = true;
                try
                {
                    foreach (var cls in _parts[0].ResourceClasses)
                        cls.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null)?.Invoke(null, null);
                    foreach (var part in _parts)
                        foreach (var cls in part.ResourceClasses)
                            foreach (var nested in cls.GetNestedTypes())
                            {
                                if (nested.Name == "Styleable") continue;
                                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                                    Unify(nested.Name, f);
                            }
                    foreach (var (kind, name) in _fileNames) Number(kind, name, true);
                }
                finally
                {
                    _updating = false;
                    _updated = true;
                }
            }
        }

        static void Unify(string kind, FieldInfo f)
        {
            var value = f.IsLiteral ? (int)f.GetRawConstantValue() : (int)f.GetValue(null);
            var names = Names(kind);
            if (names.TryGetValue(f.Name, out var canonical))
            {
                if (!f.IsLiteral && value != canonical) f.SetValue(null, canonical);
                return;
            }
            if (value == 0 || _byNumber.ContainsKey(value))
            {
                if (f.IsLiteral) return;
                value = _next++;
                f.SetValue(null, value);
            }
            names[f.Name] = value;
            _byNumber[value] = (kind, f.Name);
        }

        static Dictionary<string, int> Names(string kind)
        {
            if (!_byName.TryGetValue(kind, out var names)) _byName[kind] = names = new Dictionary<string, int>();
            return names;
        }

        internal static int Number(string kind, string name, bool allocate)
        {
            lock (_lock)
            {
                var names = Names(kind);
                if (names.TryGetValue(name, out var n)) return n;
                if (!allocate) return 0;
                n = _next++;
                names[name] = n;
                _byNumber[n] = (kind, name);
                return n;
            }
        }

        /// <summary>The number of Resource.Id.&lt;name&gt; (allocated if no part has it).</summary>
        public static int Id(string name) { UpdateIdValues(); return Number("Id", name, true); }

        /// <summary>The number of an id name, or 0 when no part and no layout knows it.</summary>
        public static int FindId(string name) { UpdateIdValues(); return Number("Id", name, false); }

        public static string NameOf(int id)
        {
            if (Framework.TryGetValue(id, out var f)) return "android:" + f.name;
            lock (_lock) return _byNumber.TryGetValue(id, out var e) ? e.name : "0x" + id.ToString("x8");
        }

        /// <summary>"@+id/name", "@layout/name", "@android:color/white" to the number it names.</summary>
        public static int IdOfReference(string reference)
        {
            var m = Regex.Match(reference ?? "", @"^@\+?(?:android:)?([\w-]+)/(\w+)$");
            if (!m.Success) return 0;
            if (reference.Contains("android:"))
                foreach (var kv in Framework) if (kv.Value.name == m.Groups[2].Value) return kv.Key;
            return Number(KindOfType.TryGetValue(m.Groups[1].Value, out var k) ? k : m.Groups[1].Value, m.Groups[2].Value, true);
        }

        public static int GetIdentifier(string name, string defType)
        {
            UpdateIdValues();
            if (name == null) return 0;
            var m = Regex.Match(name, @"^(?:[\w.]+:)?(?:(\w+)/)?(\w+)$");
            if (!m.Success) return 0;
            var type = m.Groups[1].Success ? m.Groups[1].Value : defType;
            return type != null && KindOfType.TryGetValue(type, out var kind) ? Number(kind, m.Groups[2].Value, false) : 0;
        }

        static string Lookup(string type, string name)
        {
            lock (_lock)
            {
                if (_values.TryGetValue((type, name), out var v)) return v;
                // In Android a number fixes the type. Here, a name missing under the asked type is
                // taken from a value of any type that has that name.
                var any = _values.FirstOrDefault(kv => kv.Key.name == name);
                return any.Value;
            }
        }

        /// <summary>A value of the named type (string, bool, integer, color, dimen), references followed.</summary>
        internal static string GetValue(int id, string type)
        {
            UpdateIdValues();
            if (Framework.TryGetValue(id, out var f) && f.value != null) return f.value;
            var name = NameOf(id);
            var raw = Lookup(type, name) ?? throw new Resources.NotFoundException(type + " resource " + name + " (#0x" + id.ToString("x") + ") is in no part's Resources/values");
            return Resolve(raw);
        }

        /// <summary>Follows "@type/name" references to their values; other text is returned as it is.</summary>
        public static string Resolve(string value)
        {
            for (var i = 0; i < 10 && value != null; i++)
            {
                var m = Regex.Match(value, @"^@(android:)?(\w+)/(\w+)$");
                if (!m.Success) break;
                if (m.Groups[1].Success)
                {
                    var fw = Framework.Values.FirstOrDefault(x => x.name == m.Groups[3].Value);
                    return fw.value ?? value;
                }
                var next = Lookup(m.Groups[2].Value, m.Groups[3].Value);
                if (next == null) break;
                value = next;
            }
            return value;
        }

        internal static string GetString(int id) => Unescape(GetValue(id, "string"));

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\t", "\t").Replace("\\@", "@");
        }

        internal static string[] GetArray(int id)
        {
            UpdateIdValues();
            var name = NameOf(id);
            string[] items;
            lock (_lock)
                if (!_arrays.TryGetValue(name, out items)) throw new Resources.NotFoundException("array resource " + name + " is in no part's Resources/values");
            return items.Select(i => Unescape(Resolve(i))).ToArray();
        }

        internal static Color GetColor(int id) => Color.ParseColor(GetValue(id, "color"));

        /// <summary>
        /// Android decodes the bitmap or inflates the XML drawable. This stub returns a bare
        /// Drawable that holds only the resource name.
        /// </summary>
        internal static Drawable GetDrawable(int id) => new Drawable { Name = NameOf(id) };

        internal static Drawable DrawableFromReference(string reference)
        {
            var resolved = Resolve(reference);
            if (resolved != null && resolved.StartsWith("#")) return new ColorDrawable(Color.ParseColor(resolved));
            var m = Regex.Match(reference, @"^@(?:android:)?\w+/(\w+)$");
            return new Drawable { Name = m.Success ? m.Groups[1].Value : reference };
        }

        /// <summary>"16dp", "14sp", "2px", "@dimen/x" in pixels for the host's screen.</summary>
        public static float ParseDimension(string value)
        {
            value = Resolve(value)?.Trim() ?? "0";
            var m = Regex.Match(value, @"^(-?[\d.]+)\s*(dp|dip|sp|px|pt|in|mm)?$");
            if (!m.Success) return 0;
            var n = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            var metrics = AndroidHost.DisplayMetrics;
            switch (m.Groups[2].Value)
            {
                case "dp":
                case "dip": return n * metrics.Density;
                case "sp": return n * metrics.ScaledDensity;
                case "pt": return n * metrics.Xdpi / 72f;
                case "in": return n * metrics.Xdpi;
                case "mm": return n * metrics.Xdpi / 25.4f;
                default: return n;
            }
        }

        /// <summary>The layout file; an XML drawable's file serves too, as Android inflates any XML resource.</summary>
        internal static string LayoutPath(int id)
        {
            UpdateIdValues();
            var name = NameOf(id);
            lock (_lock)
                return _layouts.TryGetValue(name, out var path) || _xmlDrawables.TryGetValue(name, out path) ? path
                    : throw new Resources.NotFoundException("layout " + name + " (#0x" + id.ToString("x") + ") is in no part's Resources/layout (" + string.Join(", ", _parts.Select(p => p.Assembly.GetName().Name)) + ")");
        }

        internal static string MenuPath(int id)
        {
            UpdateIdValues();
            var name = NameOf(id);
            lock (_lock)
                return _menus.TryGetValue(name, out var path) ? path : throw new Resources.NotFoundException("menu " + name + " is in no part's Resources/menu");
        }

        internal static string AssetPath(string fileName)
        {
            foreach (var part in _parts)
            {
                var dir = FindDir(part.Assembly, "Assets");
                if (dir != null && File.Exists(Path.Combine(dir, fileName))) return Path.Combine(dir, fileName);
            }
            throw new Java.IO.FileNotFoundException(fileName);
        }

        internal static string[] AssetList(string path)
        {
            var names = new List<string>();
            foreach (var part in _parts)
            {
                var dir = FindDir(part.Assembly, "Assets");
                if (dir != null && Directory.Exists(Path.Combine(dir, path)))
                    names.AddRange(Directory.GetFileSystemEntries(Path.Combine(dir, path)).Select(Path.GetFileName));
            }
            return names.Distinct().ToArray();
        }

        /// <summary>
        /// The attribute a styleable index stands for: the styleable is found by its array (a Resource.Styleable
        /// field), and index i by the field named &lt;styleable&gt;_&lt;attribute&gt; whose value is i.
        /// </summary>
        internal static string StyleableAttribute(int[] styleable, int index)
        {
            if (styleable == null) return null;
            lock (_lock)
            {
                foreach (var part in _parts)
                    foreach (var cls in part.ResourceClasses)
                    {
                        var nested = cls.GetNestedType("Styleable");
                        if (nested == null) continue;
                        var fields = nested.GetFields(BindingFlags.Public | BindingFlags.Static);
                        var array = fields.FirstOrDefault(f => f.FieldType == typeof(int[]) && ReferenceEquals(f.GetValue(null), styleable));
                        if (array == null) continue;
                        var prefix = array.Name + "_";
                        foreach (var f in fields.Where(f => f.FieldType == typeof(int) && f.Name.StartsWith(prefix)))
                            if ((int)(f.IsLiteral ? f.GetRawConstantValue() : f.GetValue(null)) == index) return f.Name.Substring(prefix.Length);
                    }
            }
            return null;
        }

        /// <summary>Java's String.format (%s, %d, %f, %1$s, %.2f, %%, %n) as the device's Russian locale formats it.</summary>
        public static string FormatJava(string format, object[] args)
        {
            var culture = CultureInfo.GetCultureInfo("ru-RU");
            var next = 0;
            return Regex.Replace(format, @"%(?:(\d+)\$)?([-#+ 0,(]*)(\d+)?(?:\.(\d+))?([sdfSxXn%])", m =>
            {
                var conv = m.Groups[5].Value;
                if (conv == "%") return "%";
                if (conv == "n") return "\n";
                var index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                var arg = index < args.Length ? args[index] : null;
                var flags = m.Groups[2].Value;
                string text;
                switch (conv)
                {
                    case "d":
                        text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(flags.Contains(",") ? "N0" : "D", culture);
                        break;
                    case "f":
                        var digits = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 6;
                        text = Convert.ToDouble(arg, CultureInfo.InvariantCulture).ToString((flags.Contains(",") ? "N" : "F") + digits, culture);
                        break;
                    case "x":
                    case "X":
                        // Java prints a negative int in %x as its 32-bit two's complement,
                        // ffffffff for -1. Widening to long here gives sixteen hex digits instead.
                        text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(conv);
                        break;
                    default:
                        text = arg is IFormattable fm ? fm.ToString(null, culture) : arg?.ToString() ?? "null";
                        if (conv == "S") text = text.ToUpper(culture);
                        break;
                }
                if (m.Groups[3].Success)
                {
                    var width = int.Parse(m.Groups[3].Value);
                    text = flags.Contains("-") ? text.PadRight(width) : text.PadLeft(width, flags.Contains("0") ? '0' : ' ');
                }
                return text;
            });
        }
    }
}
