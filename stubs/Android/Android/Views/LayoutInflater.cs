// Stands in for Android.Views.LayoutInflater: builds a view tree from a part's Resources/layout/<name>.axml.
// An element names a widget (TextView, android.support.v7.widget.RecyclerView) or a project view by its full
// class name (Meldevo.Controls.GoogleAndroid.PromocodeView); the view is made through its (Context,
// IAttributeSet) constructor, else (Context). android:id="@+id/name" gives the number of Resource.Id.name.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();

        public LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        /// <summary>The fragment whose view this inflates: a &lt;fragment&gt; in it goes to its child fragment manager.</summary>
        internal Fragment ParentFragment { get; set; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // On Android these layouts are styled TextViews with id text1; here a plain TextView
            // gets that id.
            if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleListItem1 || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem)
            {
                var text = new TextView(Context) { Id = Android.Resource.Id.Text1 };
                if (root != null && attachToRoot) { root.AddView(text); return root; }
                return text;
            }
            var doc = XDocument.Load(ResourceTable.LayoutPath(resource));
            var element = doc.Root;
            // Android throws InflateException for a merge root unless there is a root and
            // attachToRoot; here the children go to root as given.
            if (element.Name.LocalName == "merge")
            {
                foreach (var child in element.Elements()) AddChild(root, child);
                return root;
            }
            var view = Build(element, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement element, ViewGroup parent)
        {
            var attrs = new AttributeSet(element);
            var view = CreateView(Context, element.Name.LocalName == "view" ? element.Attribute("class")?.Value : element.Name.LocalName, attrs, element.HasElements);
            ApplyAttributes(view, attrs, parent);
            if (view is ViewGroup group)
                foreach (var child in element.Elements()) AddChild(group, child);
            view.FinishInflate();
            return view;
        }

        void AddChild(ViewGroup group, XElement child)
        {
            switch (child.Name.LocalName)
            {
                // Ignored here; Android requests focus for the enclosing view.
                case "requestFocus":
                    return;
                case "include":
                    var layout = child.Attribute("layout")?.Value;
                    var included = Inflate(ResourceTable.IdOfReference(layout), group, false);
                    // Only the id is taken from the include tag; Android also applies its layout_
                    // and visibility attributes.
                    var id = child.AndroidAttr("id");
                    if (id != null) included.Id = ResourceTable.IdOfReference(id);
                    group.AddView(included);
                    return;
                case "fragment":
                    // Android puts the fragment's own view where the tag is; here a FrameLayout
                    // with the tag's id holds it.
                    var frame = new FrameLayout(Context);
                    var fid = child.AndroidAttr("id");
                    if (fid != null) frame.Id = ResourceTable.IdOfReference(fid);
                    group.AddView(frame);
                    AddFragment(frame, child.AndroidAttr("name") ?? child.Attribute("class")?.Value, child.AndroidAttr("tag"));
                    return;
                default:
                    group.AddView(Build(child, group));
                    return;
            }
        }

        /// <summary>The fragment a &lt;fragment&gt; names (by its class name, or a Java name's last part) is made and added
        /// to the fragment manager of the fragment or activity being inflated, its view placed in the tag's frame.</summary>
        void AddFragment(FrameLayout frame, string name, string tag)
        {
            // A missing or unknown class leaves the frame empty here, where Android throws.
            if (name == null) return;
            var last = name.Split('.').Last();
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
                .FirstOrDefault(x => typeof(Fragment).IsAssignableFrom(x) && !x.IsAbstract && (x.FullName == name || x.Name == last));
            if (type == null) return;
            var manager = ParentFragment?.ChildFragmentManager
                ?? (typeof(Android.Support.V4.App.Fragment).IsAssignableFrom(type) ? (Context as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager : (Context as Activity)?.FragmentManager);
            if (manager == null) return;
            var fragment = (Fragment)Activator.CreateInstance(type);
            manager.AddNow(fragment, frame.Id, tag);
            if (fragment.CreatedView != null && fragment.CreatedView.Parent == null) frame.AddView(fragment.CreatedView);
        }

        /// <summary>Makes a view from an element name, e.g. "Button", "android.support.v4.view.ViewPager" or a project class's full name.</summary>
        public static View CreateView(Context context, string name, IAttributeSet attrs, bool hasChildren = false)
        {
            // An unknown name falls back to LinearLayout or View, where Android throws
            // InflateException.
            var type = FindViewType(name) ?? (hasChildren ? typeof(LinearLayout) : typeof(View));
            var withAttrs = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
            try
            {
                if (withAttrs != null) return (View)withAttrs.Invoke(new object[] { context, attrs });
                return (View)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { context }, null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal static Type FindViewType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return _types.GetOrAdd(name, n =>
            {
                var candidates = n.Contains('.')
                    ? new[] { n, string.Join(".", n.Split('.').Select(Pascal)) }
                    : new[] { "Android.Widget." + n, "Android.Views." + n, "Android.Webkit." + n };
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (var c in candidates)
                    {
                        // The lookup ignores case, unlike Android's class loading.
                        var t = assembly.GetType(c, false, true);
                        if (t != null && typeof(View).IsAssignableFrom(t)) return t;
                    }
                }
                return null;
            });
        }

        static string Pascal(string s) => s.Length == 0 ? s : char.ToUpperInvariant(s[0]) + s.Substring(1);

        static void ApplyAttributes(View view, AttributeSet attrs, ViewGroup parent)
        {
            var id = attrs.GetAndroid("id");
            if (id != null) view.Id = ResourceTable.IdOfReference(id);
            // With no parent a view still gets MatchParent by WrapContent parameters; Android
            // leaves them null when inflating without a root.
            var lp = parent?.DefaultLayoutParams() ?? new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            lp.Width = ParseSize(attrs.GetAndroid("layout_width"), lp.Width);
            lp.Height = ParseSize(attrs.GetAndroid("layout_height"), lp.Height);
            if (lp is LinearLayout.LayoutParams llp && attrs.GetAndroid("layout_weight") is string w) llp.Weight = float.Parse(w, System.Globalization.CultureInfo.InvariantCulture);
            view.LayoutParameters = lp;
            switch (attrs.GetAndroid("visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (attrs.GetAndroid("enabled") == "false") view.Enabled = false;
            if (attrs.GetAndroid("clickable") == "true") view.Clickable = true;
            var tag = attrs.GetAndroid("tag");
            if (tag != null) view.Tag = ResourceTable.Resolve(tag);
            if (view is TextView tv)
            {
                var text = attrs.GetAndroid("text");
                if (text != null) tv.Text = ResourceTable.Resolve(text);
                var hint = attrs.GetAndroid("hint");
                if (hint != null) tv.Hint = ResourceTable.Resolve(hint);
                var ime = attrs.GetAndroid("imeOptions");
                if (ime != null && ime.StartsWith("action") && Enum.TryParse<Android.Views.InputMethods.ImeAction>(ime.Substring(6), true, out var action)) tv.ImeOptions = action;
                if (view is CompoundButton cb && attrs.GetAndroid("checked") == "true") cb.Checked = true;
                if (view is ToggleButton tb)
                {
                    tb.TextOn = ResourceTable.Resolve(attrs.GetAndroid("textOn")) ?? tb.TextOn;
                    tb.TextOff = ResourceTable.Resolve(attrs.GetAndroid("textOff")) ?? tb.TextOff;
                }
            }
            if (view is LinearLayout ll && attrs.GetAndroid("orientation") == "horizontal") ll.Orientation = Orientation.Horizontal;
            if (view is ImageView iv && attrs.GetAndroid("src") is string src) iv.SetImageDrawable(ResourceTable.DrawableFromReference(src));
        }

        static int ParseSize(string value, int fallback)
        {
            switch (value)
            {
                case null: return fallback;
                case "match_parent":
                case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
                case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
                default: return (int)Math.Round(ResourceTable.ParseDimension(ResourceTable.Resolve(value)));
            }
        }
    }

    internal static class XmlAttributes
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>
        /// Falls back to the name in any namespace, where Android reads only the android one.
        /// </summary>
        public static string AndroidAttr(this XElement e, string name) =>
            (e.Attribute(AndroidNs + name) ?? e.Attributes().FirstOrDefault(a => a.Name.LocalName == name))?.Value;
    }
}

namespace Android.Util
{
    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceUri, string name);
    }

    /// <summary>An element's attributes from a layout file; a custom attribute is found by its name in any XML namespace.</summary>
    public sealed class AttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly XElement _element;
        internal AttributeSet(XElement element) { _element = element; }

        public int AttributeCount => _element.Attributes().Count(a => !a.IsNamespaceDeclaration);
        public string GetAttributeName(int index) => _element.Attributes().Where(a => !a.IsNamespaceDeclaration).ElementAt(index).Name.LocalName;
        public string GetAttributeValue(int index) => _element.Attributes().Where(a => !a.IsNamespaceDeclaration).ElementAt(index).Value;
        public string GetAttributeValue(string namespaceUri, string name) => _element.Attribute(XName.Get(name, namespaceUri ?? ""))?.Value;

        internal string GetAndroid(string name) => _element.AndroidAttr(name);

        internal string Get(string name)
        {
            var custom = _element.Attributes().FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName != "http://schemas.android.com/apk/res/android");
            return (custom ?? _element.Attributes().FirstOrDefault(a => a.Name.LocalName == name))?.Value;
        }
    }
}
