// Stands in for Android.Content.Res: Resources (answered from each part's Resources/values and Resources/layout
// through Android.App.ResourceTable), Configuration, TypedArray (a view's XML attributes), AssetManager.
using System;
using System.Globalization;
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
        Square = 3,
    }

    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public float FontScale { get; set; } = 1f;
    }

    public class Resources : Java.Lang.Object
    {
        public Configuration Configuration { get; } = new Configuration();
        public DisplayMetrics DisplayMetrics => AndroidHost.DisplayMetrics;
        public AssetManager Assets { get; } = new AssetManager();

        public string GetString(int id) => ResourceTable.GetString(id);

        public string GetString(int id, params Java.Lang.Object[] formatArgs)
        {
            var args = new object[formatArgs.Length];
            for (var i = 0; i < args.Length; i++) args[i] = formatArgs[i] is Java.Lang.Boxed b ? b.Value : formatArgs[i]?.ToString();
            return ResourceTable.FormatJava(GetString(id), args);
        }

        public string GetText(int id) => GetString(id);
        public string GetQuantityString(int id, int quantity) => GetString(id);
        public string[] GetStringArray(int id) => ResourceTable.GetArray(id);
        public int[] GetIntArray(int id) => Array.ConvertAll(ResourceTable.GetArray(id), s => int.Parse(s, CultureInfo.InvariantCulture));
        public bool GetBoolean(int id) => bool.Parse(ResourceTable.GetValue(id, "bool"));
        public int GetInteger(int id) => int.Parse(ResourceTable.GetValue(id, "integer"), CultureInfo.InvariantCulture);
        public Color GetColor(int id) => ResourceTable.GetColor(id);
        public Color GetColor(int id, Theme theme) => GetColor(id);
        public float GetDimension(int id) => ResourceTable.ParseDimension(ResourceTable.GetValue(id, "dimen"));
        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));
        public int GetDimensionPixelOffset(int id) => (int)GetDimension(id);
        public Drawable GetDrawable(int id) => ResourceTable.GetDrawable(id);
        public Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        public int GetIdentifier(string name, string defType, string defPackage) => ResourceTable.GetIdentifier(name, defType);
        public string GetResourceName(int id) => ResourceTable.NameOf(id);
        public string GetResourceEntryName(int id) => ResourceTable.NameOf(id);

        public class Theme : Java.Lang.Object
        {
            internal static readonly Theme Instance = new Theme();
            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs) => false;
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }
    }

    /// <summary>A view's XML attributes read through a styleable (see Android.App.ResourceTable.StyleableAttribute).</summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly Context _context;
        readonly IAttributeSet _set;
        readonly int[] _attrs;

        internal TypedArray(Context context, IAttributeSet set, int[] attrs) { _context = context; _set = set; _attrs = attrs; }

        string Raw(int index)
        {
            var name = ResourceTable.StyleableAttribute(_attrs, index);
            return name == null ? null : ResourceTable.Resolve((_set as AttributeSet)?.Get(name));
        }

        public int Length() => _attrs?.Length ?? 0;
        public bool HasValue(int index) => Raw(index) != null;
        public string GetString(int index) => Raw(index);
        public string GetText(int index) => Raw(index);
        public bool GetBoolean(int index, bool defValue) { var r = Raw(index); return r == null ? defValue : bool.Parse(r); }
        public int GetInt(int index, int defValue) { var r = Raw(index); return r == null ? defValue : int.Parse(r, CultureInfo.InvariantCulture); }
        public int GetInteger(int index, int defValue) => GetInt(index, defValue);
        public float GetFloat(int index, float defValue) { var r = Raw(index); return r == null ? defValue : float.Parse(r, CultureInfo.InvariantCulture); }
        public float GetDimension(int index, float defValue) { var r = Raw(index); return r == null ? defValue : ResourceTable.ParseDimension(r); }
        public int GetDimensionPixelSize(int index, int defValue) { var r = Raw(index); return r == null ? defValue : (int)Math.Round(ResourceTable.ParseDimension(r)); }
        public Color GetColor(int index, int defValue) { var r = Raw(index); return r == null ? new Color(defValue) : Color.ParseColor(r); }
        public Color GetColor(int index, Color defValue) { var r = Raw(index); return r == null ? defValue : Color.ParseColor(r); }
        public Drawable GetDrawable(int index)
        {
            var r = (_set as AttributeSet)?.Get(ResourceTable.StyleableAttribute(_attrs, index) ?? "");
            return r == null ? null : ResourceTable.DrawableFromReference(r);
        }
        public int GetResourceId(int index, int defValue)
        {
            var r = (_set as AttributeSet)?.Get(ResourceTable.StyleableAttribute(_attrs, index) ?? "");
            return r == null ? defValue : ResourceTable.IdOfReference(r);
        }
        public void Recycle() { }
    }

    public class AssetManager : Java.Lang.Object
    {
        /// <summary>Reads Assets/&lt;part assembly&gt;/&lt;fileName&gt; under the build output, the app's first.</summary>
        public Stream Open(string fileName) => File.OpenRead(ResourceTable.AssetPath(fileName));
        public string[] List(string path) => ResourceTable.AssetList(path);
    }
}

