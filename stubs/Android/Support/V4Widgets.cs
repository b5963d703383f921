// Stands in for Android.Support.V4.View (ViewPager and PagerAdapter: the pager shows its current page, made in the
// host's layout pass; MenuItemCompat), Android.Support.V4.Util.LruCache (a real least-recently-used cache) and
// Android.Support.V4.Widget.DrawerLayout (drawers open and close; a closed drawer is not on screen).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        readonly List<DataSetObserver> _observers = new List<DataSetObserver>();

        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new Java.Lang.UnsupportedOperationException("Required method destroyItem was not overridden");
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public virtual float GetPageWidth(int position) => 1f;
        public void RegisterDataSetObserver(DataSetObserver observer) => _observers.Add(observer);
        public void UnregisterDataSetObserver(DataSetObserver observer) => _observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in _observers.ToList()) o.OnChanged(); }
    }

    public static class PagerAdapterExtensions
    {
        public static string GetPageTitle(this PagerAdapter adapter, int position) => adapter.GetPageTitleFormatted(position)?.ToString();
    }

    public class ViewPager : ViewGroup, ILayoutPass
    {
        PagerAdapter _adapter;
        int _current;
        int _shownPosition = -1;
        Java.Lang.Object _shownItem;
        bool _dirty;
        readonly List<IOnPageChangeListener> _listeners = new List<IOnPageChangeListener>();
        readonly DataSetObserver _observer;

        public ViewPager(Context context) : base(context) { _observer = new ActionObserver(MarkDirty); }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { _observer = new ActionObserver(MarkDirty); }

        /// <summary>
        /// The margin is only stored and never used in the layout.
        /// </summary>
        public int PageMargin { get; set; }
        /// <summary>
        /// The limit is stored but ignored, since only the current page is ever created; the
        /// library also keeps neighbouring pages alive.
        /// </summary>
        public int OffscreenPageLimit { get; set; } = 1;
        public event EventHandler<PageSelectedEventArgs> PageSelected;
        /// <summary>
        /// PageScrolled and PageScrollStateChanged are never raised here, because the pager does
        /// not scroll.
        /// </summary>
        public event EventHandler<PageScrolledEventArgs> PageScrolled;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null && _shownItem != null) _adapter.DestroyItem(this, _shownPosition, _shownItem);
                _shownItem = null;
                _shownPosition = -1;
                _adapter?.UnregisterDataSetObserver(_observer);
                _adapter = value;
                _adapter?.RegisterDataSetObserver(_observer);
                _current = 0;
                MarkDirty();
            }
        }

        public int CurrentItem
        {
            get => _current;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// The smoothScroll flag is ignored.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // An out-of-range item is dropped with no change, whereas the library's ViewPager
            // clamps it to the first or last page.
            if (_adapter == null || item < 0 || item >= _adapter.Count) return;
            var changed = item != _current;
            _current = item;
            MarkDirty();
            if (changed)
            {
                foreach (var l in _listeners.ToList()) l.OnPageSelected(item);
                PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            }
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Add(listener);
        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Remove(listener);
        public void SetOnPageChangeListener(IOnPageChangeListener listener) { _listeners.Clear(); _listeners.Add(listener); }
        public void ClearOnPageChangeListeners() => _listeners.Clear();
        /// <summary>
        /// The transformer is ignored.
        /// </summary>
        public void SetPageTransformer(bool reverseDrawingOrder, Java.Lang.Object transformer) { }

        void MarkDirty() { _dirty = true; AndroidHost.ScheduleLayout(); }

        bool ILayoutPass.NeedsLayout => _dirty;

        void ILayoutPass.DoLayout()
        {
            _dirty = false;
            if (_adapter == null) { RemoveAllViews(); return; }
            if (_current >= _adapter.Count) _current = Math.Max(0, _adapter.Count - 1);
            // A shown item is kept only when GetItemPosition returns PositionUnchanged; any other
            // value rebuilds the page, whereas the library moves items to their new positions and
            // destroys only those marked PositionNone.
            if (_shownItem != null && _shownPosition == _current && _adapter.GetItemPosition(_shownItem) == PagerAdapter.PositionUnchanged) return;
            _adapter.StartUpdate(this);
            if (_shownItem != null) _adapter.DestroyItem(this, _shownPosition, _shownItem);
            RemoveAllViews();
            _shownItem = null;
            _shownPosition = -1;
            if (_adapter.Count > 0)
            {
                _shownItem = _adapter.InstantiateItem(this, _current);
                _shownPosition = _current;
                _adapter.SetPrimaryItem(this, _current, _shownItem);
            }
            _adapter.FinishUpdate(this);
        }

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class PageScrolledEventArgs : EventArgs
        {
            public PageScrolledEventArgs(int position, float positionOffset, int positionOffsetPixels) { Position = position; PositionOffset = positionOffset; PositionOffsetPixels = positionOffsetPixels; }
            public int Position { get; }
            public float PositionOffset { get; }
            public int PositionOffsetPixels { get; }
        }

        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state) { State = state; }
            public int State { get; }
        }
    }

    public static class MenuItemCompat
    {
        public static Android.Views.View GetActionView(IMenuItem item) => item.ActionView;
        public static IMenuItem SetActionView(IMenuItem item, Android.Views.View view) => item.SetActionView(view);
        public static void SetShowAsAction(IMenuItem item, int actionEnum) => item.SetShowAsAction((ShowAsAction)actionEnum);
        public const int ShowAsActionAlways = 2;
        public const int ShowAsActionIfRoom = 1;
        public const int ShowAsActionCollapseActionView = 8;
    }

}

namespace Android.Support.V4.Util
{
    /// <summary>Keeps entries up to a total size (SizeOf each, 1 by default); the least recently used go first.</summary>
    public class LruCache : Java.Lang.Object
    {
        readonly LinkedList<KeyValuePair<Java.Lang.Object, Java.Lang.Object>> _order = new LinkedList<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>();
        readonly Dictionary<Java.Lang.Object, LinkedListNode<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>> _map = new Dictionary<Java.Lang.Object, LinkedListNode<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>>();
        int _size;

        public LruCache(int maxSize)
        {
            if (maxSize <= 0) throw new Java.Lang.IllegalArgumentException("maxSize <= 0");
            MaxSize = maxSize;
        }

        public int MaxSize { get; private set; }
        public int Size() { lock (_map) return _size; }
        public int HitCount { get; private set; }
        public int MissCount { get; private set; }

        protected virtual int SizeOf(Java.Lang.Object key, Java.Lang.Object value) => 1;
        protected virtual void EntryRemoved(bool evicted, Java.Lang.Object key, Java.Lang.Object oldValue, Java.Lang.Object newValue) { }

        /// <summary>
        /// A miss returns null, unlike the library, which first tries its create hook. A null key
        /// throws the dictionary's ArgumentNullException instead of NullPointerException.
        /// </summary>
        public Java.Lang.Object Get(Java.Lang.Object key)
        {
            lock (_map)
            {
                if (!_map.TryGetValue(key, out var node)) { MissCount++; return null; }
                HitCount++;
                _order.Remove(node);
                _order.AddFirst(node);
                return node.Value.Value;
            }
        }

        public Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            if (key == null || value == null) throw new Java.Lang.NullPointerException("key == null || value == null");
            Java.Lang.Object previous = null;
            lock (_map)
            {
                if (_map.TryGetValue(key, out var old))
                {
                    previous = old.Value.Value;
                    _size -= SizeOf(key, previous);
                    _order.Remove(old);
                }
                var node = _order.AddFirst(new KeyValuePair<Java.Lang.Object, Java.Lang.Object>(key, value));
                _map[key] = node;
                _size += SizeOf(key, value);
            }
            if (previous != null) EntryRemoved(false, key, previous, value);
            TrimToSize(MaxSize);
            return previous;
        }

        public Java.Lang.Object Remove(Java.Lang.Object key)
        {
            Java.Lang.Object previous;
            lock (_map)
            {
                if (!_map.TryGetValue(key, out var node)) return null;
                _map.Remove(key);
                _order.Remove(node);
                previous = node.Value.Value;
                _size -= SizeOf(key, previous);
            }
            EntryRemoved(false, key, previous, null);
            return previous;
        }

        public void TrimToSize(int maxSize)
        {
            while (true)
            {
                KeyValuePair<Java.Lang.Object, Java.Lang.Object> eldest;
                lock (_map)
                {
                    if (_size <= maxSize || _order.Count == 0) break;
                    eldest = _order.Last.Value;
                    _order.RemoveLast();
                    _map.Remove(eldest.Key);
                    _size -= SizeOf(eldest.Key, eldest.Value);
                }
                EntryRemoved(true, eldest.Key, eldest.Value, null);
            }
        }

        public void EvictAll() => TrimToSize(-1);
        /// <summary>
        /// A size of zero or less is not rejected here, whereas the library throws
        /// IllegalArgumentException.
        /// </summary>
        public void Resize(int maxSize) { MaxSize = maxSize; TrimToSize(maxSize); }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        readonly HashSet<Android.Views.View> _open = new HashSet<Android.Views.View>();
        readonly List<IDrawerListener> _listeners = new List<IDrawerListener>();

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;
        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

        /// <summary>The first child is the content; the others are drawers, shown only while open.</summary>
        internal bool IsChildShown(Android.Views.View child) => IndexOfChild(child) == 0 || _open.Contains(child);

        /// <summary>
        /// The gravity argument is ignored and the second child is always used, while the library
        /// looks up the drawer by its layout gravity.
        /// </summary>
        Android.Views.View Drawer(int gravity) => ChildCount > 1 ? GetChildAt(1) : null;

        /// <summary>
        /// Opening and closing are immediate and notify listeners at once; the library animates the
        /// drawer and notifies when the slide ends.
        /// </summary>
        public void OpenDrawer(Android.Views.View drawerView)
        {
            if (drawerView == null || !_open.Add(drawerView)) return;
            foreach (var l in _listeners.ToList()) l.OnDrawerOpened(drawerView);
            DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(drawerView));
        }

        public void CloseDrawer(Android.Views.View drawerView)
        {
            if (drawerView == null || !_open.Remove(drawerView)) return;
            foreach (var l in _listeners.ToList()) l.OnDrawerClosed(drawerView);
            DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(drawerView));
        }

        public void OpenDrawer(int gravity) => OpenDrawer(Drawer(gravity));
        public void CloseDrawer(int gravity) => CloseDrawer(Drawer(gravity));
        public void CloseDrawers() { foreach (var d in _open.ToList()) CloseDrawer(d); }
        public bool IsDrawerOpen(Android.Views.View drawer) => _open.Contains(drawer);
        /// <summary>
        /// The gravity argument is ignored, so this is true when any drawer is open.
        /// </summary>
        public bool IsDrawerOpen(int gravity) => _open.Count > 0;
        /// <summary>
        /// Visibility is the same as open here, while the library also counts a drawer that is
        /// partly slid in.
        /// </summary>
        public bool IsDrawerVisible(Android.Views.View drawer) => _open.Contains(drawer);
        public void SetDrawerListener(IDrawerListener listener) { _listeners.Clear(); if (listener != null) _listeners.Add(listener); }
        public void AddDrawerListener(IDrawerListener listener) => _listeners.Add(listener);
        public void RemoveDrawerListener(IDrawerListener listener) => _listeners.Remove(listener);
        /// <summary>
        /// Shadow and lock mode are ignored, so a locked drawer can still be opened.
        /// </summary>
        public void SetDrawerShadow(int resId, int gravity) { }
        public void SetDrawerLockMode(int lockMode) { }

        public interface IDrawerListener : IJavaObject
        {
            void OnDrawerClosed(Android.Views.View drawerView);
            void OnDrawerOpened(Android.Views.View drawerView);
            void OnDrawerSlide(Android.Views.View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }

        public class DrawerOpenedEventArgs : EventArgs
        {
            public DrawerOpenedEventArgs(Android.Views.View drawerView) { DrawerView = drawerView; }
            public Android.Views.View DrawerView { get; }
        }

        public class DrawerClosedEventArgs : EventArgs
        {
            public DrawerClosedEventArgs(Android.Views.View drawerView) { DrawerView = drawerView; }
            public Android.Views.View DrawerView { get; }
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public int Gravity { get; set; }
        }
    }

}

namespace Java.Lang
{
    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
    }
}
