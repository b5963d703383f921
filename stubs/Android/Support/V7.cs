// Stands in for the AppCompat v7 library (Android.Support.V7.App: AppCompatActivity with its support action bar,
// ActionBarDrawerToggle; Android.Support.V7.Widget: Toolbar, SearchView, RecyclerView with its adapter, view holders
// and layout managers — rows are bound in the host's layout pass) and Android.Support.Design's CoordinatorLayout.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : FragmentActivity
    {
        ActionBar _actionBar;

        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar => _actionBar ?? (_actionBar = new ActionBar(this, null));
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => _actionBar = new ActionBar(this, toolbar);
        public void SupportInvalidateOptionsMenu() => InvalidateOptionsMenu();
        /// <summary>
        /// Always false, whereas the library navigates to the parent activity and returns true when
        /// one is declared.
        /// </summary>
        public virtual bool OnSupportNavigateUp() => false;
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        protected AlertDialog(Context context) : base(context) { }
    }

    /// <summary>The support action bar: a title, and a custom view placed above the content.</summary>
    public class ActionBar : Java.Lang.Object
    {
        readonly Activity _activity;
        readonly Android.Support.V7.Widget.Toolbar _toolbar;
        string _title;

        internal ActionBar(Activity activity, Android.Support.V7.Widget.Toolbar toolbar) { _activity = activity; _toolbar = toolbar; }

        internal Android.Support.V7.Widget.Toolbar Toolbar => _toolbar;

        public string Title
        {
            get => _toolbar?.Title ?? _title ?? _activity.Title;
            set { _title = value; if (_toolbar != null) _toolbar.Title = value; }
        }

        /// <summary>
        /// The subtitle is only stored and never passed to the toolbar.
        /// </summary>
        public string Subtitle { get; set; }
        public bool IsShowing { get; private set; } = true;
        public float Elevation { get; set; }
        public Android.Views.View CustomView { get; private set; }
        public int DisplayOptions { get; set; }

        public void SetTitle(int resId) => Title = _activity.GetString(resId);
        /// <summary>
        /// These display, logo, icon and background calls do nothing, whereas the library changes
        /// the bar's appearance with each one.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void SetHomeButtonEnabled(bool enabled) { }
        public void SetDisplayShowHomeEnabled(bool showHome) { }
        public void SetDisplayShowTitleEnabled(bool showTitle) { }
        public void SetDisplayUseLogoEnabled(bool useLogo) { }
        public void SetDisplayShowCustomEnabled(bool showCustom) { }
        public void SetLogo(int resId) { }
        public void SetIcon(int resId) { }
        public void SetHomeAsUpIndicator(int resId) { }
        public void SetBackgroundDrawable(Drawable d) { }
        public void SetElevation(float elevation) => Elevation = elevation;
        /// <summary>
        /// Hide and Show only flip IsShowing and do not hide the bar on screen.
        /// </summary>
        public void Hide() { IsShowing = false; }
        public void Show() { IsShowing = true; }

        public void SetCustomView(Android.Views.View view)
        {
            var bar = _activity.Window.ActionBarContainer;
            bar.RemoveAllViews();
            CustomView = view;
            if (view != null) bar.AddView(view);
        }

        /// <summary>
        /// The layout parameters are ignored.
        /// </summary>
        public void SetCustomView(Android.Views.View view, LayoutParams layoutParams) => SetCustomView(view);
        public void SetCustomView(int resId) => SetCustomView(LayoutInflater.From(_activity).Inflate(resId, null));

        public class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// The gravity argument is ignored.
            /// </summary>
            public LayoutParams(int width, int height, int gravity) : base(width, height) { }
        }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly Activity _activity;
        readonly DrawerLayout _drawer;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { _activity = activity; _drawer = drawerLayout; }
        /// <summary>
        /// The toolbar is ignored, whereas the library makes the toolbar's navigation button toggle
        /// the drawer.
        /// </summary>
        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) : this(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes) { }

        public bool DrawerIndicatorEnabled { get; set; } = true;
        /// <summary>
        /// Does nothing, whereas the library updates the indicator to match the drawer state.
        /// </summary>
        public void SyncState() { }
        public void OnConfigurationChanged(Configuration newConfig) { }

        /// <summary>The home button opens or closes the drawer.</summary>
        public bool OnOptionsItemSelected(IMenuItem item)
        {
            // DrawerIndicatorEnabled is not checked here, while the library toggles the drawer
            // only when the indicator is enabled.
            if (item == null || item.ItemId != Android.Resource.Id.Home || _drawer.ChildCount < 2) return false;
            var drawer = _drawer.GetChildAt(1);
            if (_drawer.IsDrawerOpen(drawer)) _drawer.CloseDrawer(drawer); else _drawer.OpenDrawer(drawer);
            return true;
        }

        public virtual void OnDrawerClosed(Android.Views.View drawerView) { }
        public virtual void OnDrawerOpened(Android.Views.View drawerView) { }
        public virtual void OnDrawerSlide(Android.Views.View drawerView, float slideOffset) { }
        public virtual void OnDrawerStateChanged(int newState) { }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        string _title;

        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public string Title { get => _title; set => _title = value; }
        public string Subtitle { get; set; }
        public IMenu Menu { get; private set; }
        public event EventHandler<NavigationClickEventArgs> NavigationClick;
        /// <summary>
        /// MenuItemClick is never raised here; the library raises it when a toolbar menu item is
        /// tapped.
        /// </summary>
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void SetTitle(int resId) => Title = Context.GetString(resId);
        /// <summary>
        /// Colour, navigation icon, logo and insets are ignored.
        /// </summary>
        public void SetTitleTextColor(int color) { }
        public void SetNavigationIcon(int resId) { }
        public void SetNavigationIcon(Drawable icon) { }
        public void SetLogo(int resId) { }
        public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight) { }

        /// <summary>
        /// Each call replaces the menu with a new one, so Menu stays null until the first call; the
        /// library inflates into one existing menu and adds the items to it.
        /// </summary>
        public void InflateMenu(int resId)
        {
            var menu = new Android.Views.Menu(Context);
            new MenuInflater(Context).Inflate(resId, menu);
            Menu = menu;
        }

        public void PerformNavigationClick() => NavigationClick?.Invoke(this, new NavigationClickEventArgs(this));

        public class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(Android.Views.View view) { View = view; }
            public Android.Views.View View { get; }
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; }
            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }

    public class SearchView : Android.Widget.SearchView
    {
        public SearchView(Context context) : base(context) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        internal override void AddSearchText() => AddView(new SearchAutoComplete(Context) { Id = ResourceTable.Id("search_src_text"), ImeOptions = Android.Views.InputMethods.ImeAction.Search });

        /// <summary>The text typed in the search field.</summary>
        public new string Query => FindViewById<Android.Widget.TextView>(ResourceTable.Id("search_src_text"))?.Text ?? base.Query;

        public class SearchAutoComplete : AutoCompleteTextView
        {
            public SearchAutoComplete(Context context) : base(context) { }
            public SearchAutoComplete(Context context, IAttributeSet attrs) : base(context, attrs) { }
        }
    }

    public class RecyclerView : ViewGroup, ILayoutPass
    {
        Adapter _adapter;
        LayoutManager _layout;
        bool _dirty;
        readonly List<ViewHolder> _holders = new List<ViewHolder>();

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public bool HasFixedSize { get; set; }
        public bool NestedScrollingEnabled { get; set; }

        public void SetAdapter(Adapter adapter)
        {
            if (_adapter != null) _adapter.Views.Remove(this);
            _adapter = adapter;
            if (_adapter != null) _adapter.Views.Add(this);
            MarkDirty();
        }

        public Adapter GetAdapter() => _adapter;
        public void SetLayoutManager(LayoutManager layout) { _layout = layout; MarkDirty(); }
        public LayoutManager GetLayoutManager() => _layout;
        public void SetItemAnimator(Java.Lang.Object animator) { }
        /// <summary>
        /// Decorations, scroll listeners and scrolling are ignored; no row is ever scrolled to.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor) { }
        public void AddOnScrollListener(OnScrollListener listener) { }
        public void ClearOnScrollListeners() { }
        public void ScrollToPosition(int position) { }
        public void SmoothScrollToPosition(int position) { }

        public int GetChildAdapterPosition(Android.Views.View child) => _holders.FirstOrDefault(h => h.ItemView == child)?.AdapterPosition ?? -1;
        public int GetChildLayoutPosition(Android.Views.View child) => GetChildAdapterPosition(child);
        public ViewHolder GetChildViewHolder(Android.Views.View child) => _holders.FirstOrDefault(h => h.ItemView == child);
        public ViewHolder FindViewHolderForAdapterPosition(int position) => _holders.FirstOrDefault(h => h.AdapterPosition == position);

        internal void MarkDirty() { _dirty = true; AndroidHost.ScheduleLayout(); }

        bool ILayoutPass.NeedsLayout => _dirty;

        /// <summary>Each row gets a new holder, bound to its position; recycled holders are told first.</summary>
        void ILayoutPass.DoLayout()
        {
            _dirty = false;
            foreach (var h in _holders) _adapter?.OnViewRecycled(h);
            _holders.Clear();
            RemoveAllViews();
            if (_adapter == null || _layout == null) return;
            // Every row up to AdapterView.MaxRows is built, not only the visible ones, so a list
            // longer than that cap shows no holders for the rest.
            var count = Math.Min(_adapter.ItemCount, AdapterView.MaxRows);
            for (var i = 0; i < count; i++)
            {
                var type = _adapter.GetItemViewType(i);
                var holder = _adapter.OnCreateViewHolder(this, type);
                holder.Bind(i, type, _adapter.GetItemId(i));
                _adapter.OnBindViewHolder(holder, i);
                _holders.Add(holder);
                (holder.ItemView.Parent as ViewGroup)?.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Views = new List<RecyclerView>();

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public virtual void OnViewRecycled(Java.Lang.Object holder) { }
            public bool HasStableIds { get; set; }

            void Changed() { foreach (var v in Views.ToList()) v.MarkDirty(); }
            public void NotifyDataSetChanged() => Changed();
            /// <summary>
            /// Each item-level notice rebuilds every row, with no animation.
            /// </summary>
            public void NotifyItemChanged(int position) => Changed();
            public void NotifyItemInserted(int position) => Changed();
            public void NotifyItemRemoved(int position) => Changed();
            public void NotifyItemMoved(int fromPosition, int toPosition) => Changed();
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed();
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Changed();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null"); }

            public Android.Views.View ItemView { get; }
            public int AdapterPosition { get; private set; } = -1;
            public int LayoutPosition => AdapterPosition;
            public int Position => AdapterPosition;
            public int OldPosition => -1;
            public int ItemViewType { get; private set; }
            public long ItemId { get; private set; }
            public bool IsRecyclable { get; set; } = true;

            internal void Bind(int position, int type, long id) { AdapterPosition = position; ItemViewType = type; ItemId = id; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }

        public int Orientation { get; set; }
        public bool ReverseLayout { get; set; }
        /// <summary>
        /// Both methods always return 0, whatever is on screen.
        /// </summary>
        public int FindFirstVisibleItemPosition() => 0;
        public int FindLastVisibleItemPosition() => 0;
    }

}

namespace Android.Support.Design.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
