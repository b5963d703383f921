// Stands in for Android.Widget's layouts and simple widgets: LinearLayout, FrameLayout, RelativeLayout, ScrollView,
// ImageView/ImageButton (remember the image set), ProgressBar, SearchView, DatePicker, TabHost, Toast
// (recorded by the host) and RemoteViews.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The layout starts vertical in this stub, while Android's LinearLayout is horizontal
        /// until an orientation is set.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public float WeightSum { get; set; }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        /// <summary>
        /// This setter and the next do nothing in this stub, while Android's LinearLayout changes
        /// the horizontal or vertical part of its gravity; Gravity changes only through SetGravity
        /// or the property.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags gravity) { }
        public void SetVerticalGravity(GravityFlags gravity) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(Orientation == Orientation.Horizontal ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { if (source is LayoutParams l) { Weight = l.Weight; Gravity = l.Gravity; } }
            /// <summary>
            /// The attributes are ignored and the size is always wrap-content, while Android reads
            /// layout_width, layout_height and layout_weight from them.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : base(WrapContent, WrapContent) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Foreground { get; set; }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>
        /// Does nothing in this stub, while Android's RelativeLayout places its children by this
        /// gravity.
        /// </summary>
        public void SetGravity(GravityFlags gravity) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        /// <summary>
        /// No scroll position is kept: both scroll calls do nothing and ScrollY stays 0, unlike
        /// Android's ScrollView.
        /// </summary>
        public void ScrollTo(int x, int y) { }
        public void SmoothScrollTo(int x, int y) { }
        public int ScrollY => 0;
        public bool FillViewport { get; set; }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        /// <summary>
        /// As in ScrollView here, scrolling does nothing and ScrollX stays 0, unlike Android.
        /// </summary>
        public void ScrollTo(int x, int y) { }
        public void SmoothScrollTo(int x, int y) { }
        public int ScrollX => 0;
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>What the view shows: a drawable's resource name, a bitmap or a loaded image address.</summary>
        public Drawable Drawable { get; private set; }

        public virtual void SetImageResource(int resId) => Drawable = resId == 0 ? null : ResourceTable.GetDrawable(resId);
        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public virtual void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
        /// <summary>
        /// A null uri still gives a drawable here, whose bitmap has a null Source, while Android's
        /// ImageView clears its image for null.
        /// </summary>
        public void SetImageURI(Android.Net.Uri uri) => Drawable = new BitmapDrawable(Resources, new Bitmap { Source = uri?.ToString() });
        public void SetScaleType(ScaleType scaleType) => CurrentScaleType = scaleType;
        /// <summary>
        /// This is null until SetScaleType is called, while Android's ImageView starts with
        /// FitCenter.
        /// </summary>
        public ScaleType CurrentScaleType { get; private set; }
        /// <summary>
        /// These size and color-filter setters do nothing in this stub, unlike Android's ImageView.
        /// </summary>
        public void SetAdjustViewBounds(bool adjustViewBounds) { }
        public void SetMaxHeight(int maxHeight) { }
        public void SetMaxWidth(int maxWidth) { }
        public void SetColorFilter(Color color) { }
        public void ClearColorFilter() { }

        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string _name;
            ScaleType(string name) { _name = name; }
            public static ScaleType Center { get; } = new ScaleType("CENTER");
            public static ScaleType CenterCrop { get; } = new ScaleType("CENTER_CROP");
            public static ScaleType CenterInside { get; } = new ScaleType("CENTER_INSIDE");
            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");
            public static ScaleType FitEnd { get; } = new ScaleType("FIT_END");
            public static ScaleType FitStart { get; } = new ScaleType("FIT_START");
            public static ScaleType FitXy { get; } = new ScaleType("FIT_XY");
            public static ScaleType Matrix { get; } = new ScaleType("MATRIX");
            public override string ToString() => _name;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public bool Indeterminate { get; set; } = true;
        public int Max { get; set; } = 100;
        public int Progress { get; set; }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// The picker starts at 1 January 2000 here, while Android's DatePicker starts at the
        /// current date.
        /// </summary>
        public int Year { get; private set; } = 2000;
        /// <summary>Zero-based, as Java's Calendar.</summary>
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; } = 1;
        public DateTime DateTime => new DateTime(Year, Month + 1, DayOfMonth);
        /// <summary>
        /// MinDate and MaxDate are only kept: UpdateDate does not clamp the date to them, as
        /// Android's picker does.
        /// </summary>
        public long MaxDate { get; set; }
        public long MinDate { get; set; }
        public void UpdateDate(int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
        /// <summary>
        /// The listener is ignored in this stub, while Android's Init registers it for later date
        /// changes.
        /// </summary>
        public void Init(int year, int monthOfYear, int dayOfMonth, Java.Lang.Object onDateChangedListener) => UpdateDate(year, monthOfYear, dayOfMonth);
    }

    public class SearchView : LinearLayout
    {
        IOnQueryTextListener _listener;
        string _query = "";

        public SearchView(Context context) : base(context) { AddSearchText(); }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { AddSearchText(); }

        /// <summary>The query field inside (android:id/search_src_text): its keyboard search key submits what was typed.</summary>
        internal virtual void AddSearchText()
        {
            var text = new EditText(Context) { Id = ResourceTable.Id("search_src_text"), ImeOptions = Android.Views.InputMethods.ImeAction.Search };
            text.EditorAction += (s, e) =>
            {
                if (e.ActionId != Android.Views.InputMethods.ImeAction.Search) return;
                SetQuery(text.Text, true);
                e.Handled = true;
            };
            AddView(text);
        }

        public string Query => _query;
        public Java.Lang.ICharSequence QueryFormatted => new Java.Lang.String(_query);
        public string QueryHint { get; set; }
        public bool Iconified { get; set; }
        public int MaxWidth { get; set; }
        public void SetQueryHint(string hint) { QueryHint = hint; if (GetChildAt(0) is EditText text) text.Hint = hint; }
        public void SetIconifiedByDefault(bool iconified) => Iconified = iconified;
        public void SetOnQueryTextListener(IOnQueryTextListener listener) => _listener = listener;
        /// <summary>
        /// Does nothing here, while Android's SearchView shows or hides its submit button.
        /// </summary>
        public void SetSubmitButtonEnabled(bool enabled) { }
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        /// <summary>Sets the query, telling the listener of the change and, with submit, of the search.</summary>
        public void SetQuery(string query, bool submit)
        {
            // Unlike Android's SearchView, the query is not written into the search_src_text
            // field, so that field keeps its own text.
            _query = query ?? "";
            _listener?.OnQueryTextChange(_query);
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, _query));
            if (submit)
            {
                _listener?.OnQueryTextSubmit(_query);
                QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, _query));
            }
        }

        public interface IOnQueryTextListener : IJavaObject
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; }
            public bool Handled { get; set; }
            public string NewText { get; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query) { Handled = handled; Query = query; }
            public bool Handled { get; set; }
            public string Query { get; }
        }
    }

    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context) { }
        public TabWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class TabHost : FrameLayout
    {
        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected readonly List<TabSpec> Tabs = new List<TabSpec>();
        public int CurrentTab { get; protected set; }
        public event EventHandler<TabChangeEventArgs> TabChanged;

        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);
        /// <summary>
        /// Here an index outside the list throws, and choosing the current tab fires TabChanged
        /// again, while Android's TabHost ignores an out-of-range index and does nothing for the
        /// tab already shown.
        /// </summary>
        public virtual void SetCurrentTab(int index) { CurrentTab = index; TabChanged?.Invoke(this, new TabChangeEventArgs(Tabs[index].Tag)); }
        /// <summary>
        /// An unknown tag gives -1, which throws in SetCurrentTab, while Android's TabHost ignores
        /// it.
        /// </summary>
        public void SetCurrentTabByTag(string tag) => SetCurrentTab(Tabs.FindIndex(t => t.Tag == tag));
        public string CurrentTabTag => CurrentTab < Tabs.Count ? Tabs[CurrentTab].Tag : null;
        public TabWidget TabWidget => FindViewById<TabWidget>(Android.Resource.Id.Tabs);

        public class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; }
            public string Tag { get; }
            internal View IndicatorView;
            internal string IndicatorLabel;
            public TabSpec SetIndicator(View view) { IndicatorView = view; return this; }
            public TabSpec SetIndicator(string label) { IndicatorLabel = label; return this; }
            /// <summary>
            /// The icon here and the view id of SetContent are dropped, while Android's TabHost
            /// shows them.
            /// </summary>
            public TabSpec SetIndicator(string label, Drawable icon) { IndicatorLabel = label; return this; }
            public TabSpec SetContent(int viewId) => this;
        }

        public class TabChangeEventArgs : EventArgs
        {
            public TabChangeEventArgs(string tabId) { TabId = tabId; }
            public string TabId { get; }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        public Toast(Context context) { }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public View View { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);
        public void SetText(string text) => Text = text;
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        /// <summary>
        /// Nothing is drawn: the text, or the custom view's text, is only recorded in
        /// AndroidHost.Toasts, and Cancel does nothing.
        /// </summary>
        public void Show() => AndroidHost.ShowToast(Text ?? (View as TextView)?.Text);
        public void Cancel() { }
    }

    /// <summary>A notification's custom layout: keeps the texts set on it.</summary>
    public class RemoteViews : Java.Lang.Object
    {
        public RemoteViews(string packageName, int layoutId) { LayoutId = layoutId; }
        public int LayoutId { get; }
        public Dictionary<int, string> Texts { get; } = new Dictionary<int, string>();
        public void SetTextViewText(int viewId, string text) => Texts[viewId] = text;
        /// <summary>
        /// Only texts are kept: images, visibility and click intents set through these calls are
        /// dropped, unlike Android's RemoteViews.
        /// </summary>
        public void SetImageViewResource(int viewId, int srcId) { }
        public void SetImageViewBitmap(int viewId, Bitmap bitmap) { }
        public void SetViewVisibility(int viewId, ViewStates visibility) { }
        public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) { }
    }
}
