// Stands in for Android.Widget's adapters and adapter views: BaseAdapter[<T>], ArrayAdapter[<T>],
// BaseExpandableListAdapter, HeaderViewListAdapter, and AdapterView/ListView/GridView/Spinner/Gallery/
// ExpandableListView. An adapter view asks its adapter for each row (GetView) in the host's layout pass, after
// the adapter is set or NotifyDataSetChanged; the rows become its children, so their ids can be found and clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Database
{
    public class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }

    internal sealed class ActionObserver : DataSetObserver
    {
        readonly Action _action;
        public ActionObserver(Action action) { _action = action; }
        public override void OnChanged() => _action();
        public override void OnInvalidated() => _action();
    }
}

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<DataSetObserver> _observers = new List<DataSetObserver>();

        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual bool HasStableIds => false;
        public virtual int ViewTypeCount => 1;
        public virtual int GetItemViewType(int position) => 0;
        public virtual bool IsEmpty => Count == 0;
        public virtual bool AreAllItemsEnabled() => true;
        public virtual bool IsEnabled(int position) => true;

        public void RegisterDataSetObserver(DataSetObserver observer) => _observers.Add(observer);
        public void UnregisterDataSetObserver(DataSetObserver observer) => _observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in _observers.ToList()) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { foreach (var o in _observers.ToList()) o.OnInvalidated(); }

        internal static Java.Lang.Object Box(object value)
        {
            switch (value)
            {
                case null: return null;
                case Java.Lang.Object o: return o;
                case string s: return new Java.Lang.String(s);
                default: return new Java.Lang.Boxed(value);
            }
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Box(this[position]);
    }

    public class ArrayAdapter : BaseAdapter
    {
        readonly int _resource;
        readonly int _textViewResourceId;
        readonly List<object> _items = new List<object>();
        int _dropDownResource;

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, (IList)null) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, (IList)null) { }
        public ArrayAdapter(Context context, int resource, IList objects) : this(context, resource, 0, objects) { }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList objects)
        {
            Context = context;
            _resource = resource;
            _textViewResourceId = textViewResourceId;
            if (objects != null) foreach (var o in objects) _items.Add(o);
        }

        public Context Context { get; }
        public override int Count => _items.Count;
        public override Java.Lang.Object GetItem(int position) => Box(_items[position]);
        internal object ItemAt(int position) => _items[position];
        public override long GetItemId(int position) => position;
        /// <summary>
        /// The resource is stored but never used: drop-down rows come from GetView with the main
        /// resource, while Android inflates this resource for them.
        /// </summary>
        public void SetDropDownViewResource(int resource) => _dropDownResource = resource;
        public int GetPosition(Java.Lang.Object item) => _items.FindIndex(i => Equals(Box(i), item));

        internal void AddItem(object item) { _items.Add(item); NotifyDataSetChanged(); }
        internal void InsertItem(object item, int index) { _items.Insert(index, item); NotifyDataSetChanged(); }
        internal void RemoveItem(object item) { _items.Remove(item); NotifyDataSetChanged(); }
        public void Add(Java.Lang.Object item) => AddItem(item);
        public void Clear() { _items.Clear(); NotifyDataSetChanged(); }
        public void Sort(IComparer comparer) { _items.Sort((a, b) => comparer.Compare(a, b)); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(_resource, parent, false);
            // A view that is not a TextView, or a text view id that is not found, leaves the row
            // without text here; Android's ArrayAdapter throws IllegalStateException instead.
            var text = _textViewResourceId == 0 ? view as TextView : view.FindViewById<TextView>(_textViewResourceId);
            if (text != null) text.Text = _items[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId) { }
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, (IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, (IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, (IList)objects.ToList()) { }

        public void Add(T item) => AddItem(item);
        public void AddAll(ICollection<T> collection) { foreach (var i in collection) AddItem(i); }
        public void Insert(T item, int index) => InsertItem(item, index);
        public void Remove(T item) => RemoveItem(item);
        public new T GetItem(int position) => (T)ItemAt(position);
    }

    public interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }
        int GetChildrenCount(int groupPosition);
        Java.Lang.Object GetGroup(int groupPosition);
        Java.Lang.Object GetChild(int groupPosition, int childPosition);
        long GetGroupId(int groupPosition);
        long GetChildId(int groupPosition, int childPosition);
        bool HasStableIds { get; }
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        bool IsChildSelectable(int groupPosition, int childPosition);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        readonly List<DataSetObserver> _observers = new List<DataSetObserver>();

        public abstract int GroupCount { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract bool HasStableIds { get; }
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
        public virtual bool IsEmpty => GroupCount == 0;

        public void RegisterDataSetObserver(DataSetObserver observer) => _observers.Add(observer);
        public void UnregisterDataSetObserver(DataSetObserver observer) => _observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in _observers.ToList()) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { foreach (var o in _observers.ToList()) o.OnInvalidated(); }
    }

    public class HeaderViewListAdapter : Java.Lang.Object, IListAdapter
    {
        readonly IList<View> _headers, _footers;

        public HeaderViewListAdapter(IList<View> headers, IList<View> footers, IListAdapter adapter)
        {
            _headers = headers; _footers = footers; WrappedAdapter = adapter;
        }

        public IListAdapter WrappedAdapter { get; }
        public int HeadersCount => _headers.Count;
        public int FootersCount => _footers.Count;
        public int Count => _headers.Count + (WrappedAdapter?.Count ?? 0) + _footers.Count;
        public Java.Lang.Object GetItem(int position) { var p = position - _headers.Count; return p >= 0 && p < (WrappedAdapter?.Count ?? 0) ? WrappedAdapter.GetItem(p) : null; }
        public long GetItemId(int position) { var p = position - _headers.Count; return p >= 0 && p < (WrappedAdapter?.Count ?? 0) ? WrappedAdapter.GetItemId(p) : -1; }

        public View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position < _headers.Count) return _headers[position];
            var p = position - _headers.Count;
            var count = WrappedAdapter?.Count ?? 0;
            return p < count ? WrappedAdapter.GetView(p, convertView, parent) : _footers[p - count];
        }

        public bool AreAllItemsEnabled() => WrappedAdapter?.AreAllItemsEnabled() ?? true;
        /// <summary>
        /// Always true here, and AreAllItemsEnabled asks only the wrapped adapter; on Android,
        /// headers and footers added as not selectable make both report false, and IsEnabled asks
        /// the wrapped adapter about its own rows.
        /// </summary>
        public bool IsEnabled(int position) => true;
        public void RegisterDataSetObserver(DataSetObserver observer) => WrappedAdapter?.RegisterDataSetObserver(observer);
        public void UnregisterDataSetObserver(DataSetObserver observer) => WrappedAdapter?.UnregisterDataSetObserver(observer);
    }

    public abstract class AdapterView : ViewGroup, ILayoutPass
    {
        public const int InvalidPosition = -1;

        /// <summary>How many rows the host lays out: the list as if scrolled through.</summary>
        internal const int MaxRows = 200;

        internal bool Dirty;
        readonly DataSetObserver _observer;
        IOnItemClickListener _itemClickListener;
        IOnItemSelectedListener _itemSelectedListener;

        protected AdapterView(Context context) : base(context) { _observer = new ActionObserver(MarkDirty); }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { _observer = new ActionObserver(MarkDirty); }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { _observer = new ActionObserver(MarkDirty); }

        internal abstract IAdapter RawAdapter { get; }
        internal DataSetObserver Observer => _observer;
        bool ILayoutPass.NeedsLayout => Dirty;
        void ILayoutPass.DoLayout() => RefreshRows();

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        public View EmptyView { get; set; }
        public int Count => RawAdapter?.Count ?? 0;
        /// <summary>
        /// Fixed at 0 because rows are never scrolled; on Android the first and last visible
        /// positions follow the scroll position and the screen.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public int LastVisiblePosition => Math.Min(Count, MaxRows) - 1;
        public virtual int SelectedItemPosition { get; internal set; } = InvalidPosition;
        public long SelectedItemId => SelectedItemPosition < 0 ? long.MinValue : RawAdapter.GetItemId(SelectedItemPosition);
        public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 || SelectedItemPosition >= Count ? null : RawAdapter.GetItem(SelectedItemPosition);
        public View SelectedView => GetChildAt(SelectedItemPosition);

        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter?.GetItem(position);
        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? -1;
        public int GetPositionForView(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
                if (v.Parent == this) return IndexOfChild(v);
            return InvalidPosition;
        }

        /// <summary>
        /// Does nothing here, nor in ListView and GridView; on Android it selects the row or
        /// scrolls to it.
        /// </summary>
        public virtual void SetSelection(int position) { }
        public void SetOnItemClickListener(IOnItemClickListener listener) => _itemClickListener = listener;
        public void SetOnItemSelectedListener(IOnItemSelectedListener listener) => _itemSelectedListener = listener;

        internal void MarkDirty()
        {
            Dirty = true;
            AndroidHost.ScheduleLayout();
        }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null && _itemClickListener == null) return false;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            _itemClickListener?.OnItemClick(this, view, position, id);
            return true;
        }

        internal void RaiseItemSelected(int position)
        {
            if (position < 0)
            {
                NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
                _itemSelectedListener?.OnNothingSelected(this);
                return;
            }
            var view = GetChildAt(position);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, RawAdapter.GetItemId(position)));
            _itemSelectedListener?.OnItemSelected(this, view, position, RawAdapter.GetItemId(position));
        }

        /// <summary>The layout pass: the rows are asked of the adapter again.</summary>
        internal virtual void RefreshRows()
        {
            Dirty = false;
            RemoveAllViews();
            var adapter = RawAdapter;
            if (adapter == null) return;
            // Up to MaxRows rows are made, each with a null convertView, so no row view is reused;
            // Android makes only the rows on screen and passes old rows back for reuse.
            var count = Math.Min(adapter.Count, MaxRows);
            for (var i = 0; i < count; i++)
            {
                var row = adapter.GetView(i, null, this);
                if (row == null) continue;
                (row.Parent as ViewGroup)?.RemoveView(row);
                AddView(row);
            }
        }

        internal bool PerformLongClick(int position)
        {
            if (ItemLongClick == null) return false;
            var args = new ItemLongClickEventArgs(true, this, GetChildAt(position), position, RawAdapter.GetItemId(position));
            ItemLongClick(this, args);
            return args.Handled;
        }

        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public interface IOnItemSelectedListener : IJavaObject
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T _adapter;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual T Adapter
        {
            get => _adapter;
            set
            {
                _adapter?.UnregisterDataSetObserver(Observer);
                _adapter = value;
                _adapter?.RegisterDataSetObserver(Observer);
                AdapterChanged();
                MarkDirty();
            }
        }

        internal virtual void AdapterChanged() { }
        internal override IAdapter RawAdapter => _adapter;
    }

    public enum ScrollState
    {
        Idle = 0,
        TouchScroll = 1,
        Fling = 2,
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        IOnScrollListener _scrollListener;

        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public Color CacheColorHint { get; set; }
        public bool FastScrollEnabled { get; set; }
        public bool SmoothScrollbarEnabled { get; set; }
        public bool ScrollingCacheEnabled { get; set; }
        public bool VerticalFadingEdgeEnabled { get; set; }
        /// <summary>
        /// Both SetSelector overloads ignore the selector, which Android draws behind the pressed
        /// or selected row.
        /// </summary>
        public void SetSelector(int resID) { }
        public void SetSelector(Drawable sel) { }
        /// <summary>As on Android, the new listener is told at once what the list shows.</summary>
        public void SetOnScrollListener(IOnScrollListener l) { _scrollListener = l; ReportScroll(false); }
        /// <summary>
        /// SmoothScrollToPosition and SetItemChecked do nothing here; on Android they scroll the
        /// list and set a row's checked state.
        /// </summary>
        public void SmoothScrollToPosition(int position) { }
        public void SetItemChecked(int position, bool value) { }
        public event EventHandler<ScrollEventArgs> Scroll;

        /// <summary>After each layout the list reports what it shows, as a freshly laid out or scrolled list does.</summary>
        internal override void RefreshRows()
        {
            base.RefreshRows();
            ReportScroll(false);
        }

        internal void ReportScroll(bool toEnd)
        {
            var total = ChildCount;
            // At most 8 rows count as visible whatever the row and screen sizes, whereas Android
            // counts the rows on screen; only OnScroll is called, never OnScrollStateChanged.
            var visible = toEnd ? Math.Min(total, 8) : Math.Min(total, 8);
            var first = toEnd ? Math.Max(0, total - visible) : 0;
            _scrollListener?.OnScroll(this, first, visible, total);
            Scroll?.Invoke(this, new ScrollEventArgs(this, first, visible, total));
        }

        public interface IOnScrollListener : IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
            void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState);
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int first, int visible, int total) { View = view; FirstVisibleItem = first; VisibleItemCount = visible; TotalItemCount = total; }
            public AbsListView View { get; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
    }

    public class ListView : AbsListView
    {
        readonly List<View> _headers = new List<View>();
        readonly List<View> _footers = new List<View>();

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        public int HeaderViewsCount => _headers.Count;
        public int FooterViewsCount => _footers.Count;
        public bool ItemsCanFocus { get; set; }

        public override IListAdapter Adapter
        {
            // Each read builds a new wrapper while headers or footers exist, so two reads are not
            // the same object; Android keeps one wrapper made when the adapter is set.
            get => base.Adapter != null && (_headers.Count > 0 || _footers.Count > 0) ? new HeaderViewListAdapter(_headers, _footers, base.Adapter) : base.Adapter;
            set => base.Adapter = value;
        }

        internal override IAdapter RawAdapter => Adapter;

        public void AddHeaderView(View v) { _headers.Add(v); MarkDirty(); }
        /// <summary>
        /// Here and in the footer overload the data and isSelectable arguments are ignored, so a
        /// header or footer carries no item and always counts as enabled.
        /// </summary>
        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable) => AddHeaderView(v);
        public void AddFooterView(View v) { _footers.Add(v); MarkDirty(); }
        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable) => AddFooterView(v);
        public bool RemoveHeaderView(View v) { var r = _headers.Remove(v); MarkDirty(); return r; }
        public bool RemoveFooterView(View v) { var r = _footers.Remove(v); MarkDirty(); return r; }
        public void SetFooterDividersEnabled(bool footerDividersEnabled) { }
        public void SetHeaderDividersEnabled(bool headerDividersEnabled) { }
        public override void SetSelection(int position) { }
        /// <summary>
        /// Does nothing, like SetSelection above; on Android it selects the row and places it y
        /// pixels from the top.
        /// </summary>
        public void SetSelectionFromTop(int position, int y) { }
    }

    public class GridView : AbsListView
    {
        public const int AutoFit = -1;

        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public GridView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public int NumColumns { get; private set; } = AutoFit;
        public int ColumnWidth { get; private set; }
        public void SetNumColumns(int numColumns) => NumColumns = numColumns;
        public void SetColumnWidth(int columnWidth) => ColumnWidth = columnWidth;
        /// <summary>
        /// Spacing and gravity are ignored here; on Android they set the gaps between grid cells
        /// and the horizontal alignment of cells.
        /// </summary>
        public void SetHorizontalSpacing(int horizontalSpacing) { }
        public void SetVerticalSpacing(int verticalSpacing) { }
        public void SetGravity(GravityFlags gravity) { }
        public override void SetSelection(int position) { }
    }

    /// <summary>Spinner and Gallery: one selected row; ItemSelected follows a new selection in the next layout pass, as on Android.</summary>
    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        int _notifiedPosition = InvalidPosition;

        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsSpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        internal override void AdapterChanged()
        {
            SelectedItemPosition = Adapter != null && Adapter.Count > 0 ? 0 : InvalidPosition;
            _notifiedPosition = InvalidPosition;
        }

        public override void SetSelection(int position)
        {
            SelectedItemPosition = position;
            MarkDirty();
        }

        public void SetSelection(int position, bool animate) => SetSelection(position);

        internal override void RefreshRows()
        {
            base.RefreshRows();
            if (SelectedItemPosition >= Count) SelectedItemPosition = Count > 0 ? 0 : InvalidPosition;
            if (SelectedItemPosition != _notifiedPosition)
            {
                _notifiedPosition = SelectedItemPosition;
                RaiseItemSelected(SelectedItemPosition);
            }
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public string Prompt { get; set; }
        /// <summary>
        /// Does nothing here; on Android it sets the background of the drop-down popup.
        /// </summary>
        public void SetPopupBackgroundResource(int resId) { }
    }

    public class Gallery : AbsSpinner
    {
        public Gallery(Context context) : base(context) { }
        public Gallery(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Gallery(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>
        /// These setters do nothing here; on Android they set the gap between items, whether
        /// selection callbacks run while flinging, and the alpha of unselected items.
        /// </summary>
        public void SetSpacing(int spacing) { }
        public void SetCallbackDuringFling(bool shouldCallback) { }
        public void SetUnselectedAlpha(float unselectedAlpha) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
    }

    /// <summary>Rows are the groups, each followed by its children while it is expanded.</summary>
    public class ExpandableListView : ListView
    {
        IExpandableListAdapter _expandableAdapter;
        readonly HashSet<int> _expanded = new HashSet<int>();
        readonly List<(int group, int child)> _rows = new List<(int, int)>();

        public ExpandableListView(Context context) : base(context) { }
        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public event EventHandler<GroupClickEventArgs> GroupClick;
        public event EventHandler<ChildClickEventArgs> ChildClick;
        public event EventHandler<GroupExpandEventArgs> GroupExpand;
        public event EventHandler<GroupCollapseEventArgs> GroupCollapse;

        public IExpandableListAdapter ExpandableListAdapter => _expandableAdapter;
        /// <summary>
        /// Null here, so Count is 0 and GetItemAtPosition gives null even while rows are shown;
        /// Android's ExpandableListView exposes its groups and children through a flat list
        /// adapter.
        /// </summary>
        internal override IAdapter RawAdapter => null;

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            _expandableAdapter?.UnregisterDataSetObserver(Observer);
            _expandableAdapter = adapter;
            _expandableAdapter?.RegisterDataSetObserver(Observer);
            _expanded.Clear();
            MarkDirty();
        }

        /// <summary>
        /// These three setters do nothing here; on Android they set the indicators drawn beside
        /// groups and children and the divider between children.
        /// </summary>
        public void SetGroupIndicator(Drawable groupIndicator) { }
        public void SetChildIndicator(Drawable childIndicator) { }
        public void SetChildDivider(Drawable childDivider) { }
        public bool IsGroupExpanded(int groupPosition) => _expanded.Contains(groupPosition);

        public bool ExpandGroup(int groupPosition)
        {
            if (!_expanded.Add(groupPosition)) return false;
            GroupExpand?.Invoke(this, new GroupExpandEventArgs(groupPosition));
            MarkDirty();
            return true;
        }

        public bool CollapseGroup(int groupPosition)
        {
            if (!_expanded.Remove(groupPosition)) return false;
            GroupCollapse?.Invoke(this, new GroupCollapseEventArgs(groupPosition));
            MarkDirty();
            return true;
        }

        internal override void RefreshRows()
        {
            Dirty = false;
            RemoveAllViews();
            _rows.Clear();
            var a = _expandableAdapter;
            if (a == null) return;
            for (var g = 0; g < a.GroupCount && _rows.Count < MaxRows; g++)
            {
                var expanded = _expanded.Contains(g);
                AddRow(a.GetGroupView(g, expanded, null, this), g, -1);
                if (!expanded) continue;
                var children = a.GetChildrenCount(g);
                for (var c = 0; c < children; c++) AddRow(a.GetChildView(g, c, c == children - 1, null, this), g, c);
            }
        }

        void AddRow(View row, int group, int child)
        {
            (row.Parent as ViewGroup)?.RemoveView(row);
            AddView(row);
            _rows.Add((group, child));
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            var (group, child) = _rows[position];
            if (child < 0)
            {
                // As in Xamarin, a subscribed handler has handled the click unless it says otherwise.
                var args = new GroupClickEventArgs(this, view, group, _expandableAdapter.GetGroupId(group)) { Handled = GroupClick != null };
                GroupClick?.Invoke(this, args);
                if (args.Handled) return true;
                if (IsGroupExpanded(group)) CollapseGroup(group); else ExpandGroup(group);
                return true;
            }
            var childArgs = new ChildClickEventArgs(this, view, group, child, _expandableAdapter.GetChildId(group, child)) { Handled = ChildClick != null };
            ChildClick?.Invoke(this, childArgs);
            return childArgs.Handled;
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; Id = id; }
            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public long Id { get; }
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id; }
            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public int ChildPosition { get; }
            public long Id { get; }
        }

        public class GroupExpandEventArgs : EventArgs
        {
            public GroupExpandEventArgs(int groupPosition) { GroupPosition = groupPosition; }
            public int GroupPosition { get; }
        }

        public class GroupCollapseEventArgs : EventArgs
        {
            public GroupCollapseEventArgs(int groupPosition) { GroupPosition = groupPosition; }
            public int GroupPosition { get; }
        }
    }
}
