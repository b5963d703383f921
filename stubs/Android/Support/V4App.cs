// Stands in for the Android Support Library v4 app classes (Android.Support.V4.App): FragmentActivity, the support
// Fragment family (built on Android.App's fragments), FragmentStatePagerAdapter, FragmentTabHost,
// NotificationCompat, ActivityCompat; and Android.Support.V4.Content.ContextCompat.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        FragmentManager _supportFragmentManager;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => _supportFragmentManager ?? (_supportFragmentManager = new FragmentManager(this, null));
        public virtual void OnAttachFragment(Fragment fragment) { }
    }

    public class Fragment : Android.App.Fragment
    {
        public Fragment() { }

        public new FragmentActivity Activity => (FragmentActivity)HostActivity;
        public new FragmentManager FragmentManager => (FragmentManager)Manager;
        public new FragmentManager ChildFragmentManager => (FragmentManager)base.ChildFragmentManager;
        public new Fragment ParentFragment => base.ParentFragment as Fragment;
        internal override Android.App.FragmentManager CreateChildManager() => new FragmentManager(HostActivity, this);

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        internal override void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, (int)resultCode, data);
    }

    public class DialogFragment : Fragment, IDialogFragment
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        public DialogFragment() { }

        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }

        Dialog IDialogFragment.CreateDialog(Bundle b) => OnCreateDialog(b);
        Dialog IDialogFragment.ShownDialog { get => Dialog; set => Dialog = value; }
        void IDialogFragment.DialogDismissed(IDialogInterface d) => OnDismiss(d);

        /// <summary>
        /// The style argument is ignored and only the theme is kept, so StyleNoTitle and the others
        /// change nothing; the library's DialogFragment applies the chosen style to the dialog it
        /// creates.
        /// </summary>
        public void SetStyle(int style, int theme) => Theme = theme;
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();
        public virtual int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();
        public virtual void Dismiss() => Android.App.FragmentManager.DismissDialogFragment(this, Dialog);
        public void DismissAllowingStateLoss() => Dismiss();
        public virtual void OnDismiss(IDialogInterface dialog) => Dismiss();
        public virtual void OnCancel(IDialogInterface dialog) { }
    }

    public class ListFragment : Fragment
    {
        IListAdapter _adapter;

        public ListView ListView { get; private set; }

        public IListAdapter ListAdapter
        {
            get => _adapter;
            set { _adapter = value; if (ListView != null) ListView.Adapter = value; }
        }

        public void SetListAdapter(IListAdapter adapter) => ListAdapter = adapter;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ListView = new ListView(inflater.Context) { Id = Android.Resource.Id.List };
            ListView.ItemClick += (s, e) => OnListItemClick(ListView, e.View, e.Position, e.Id);
            if (_adapter != null) ListView.Adapter = _adapter;
            return ListView;
        }

        public virtual void OnListItemClick(ListView l, Android.Views.View v, int position, long id) { }
    }

    public class FragmentManager : Android.App.FragmentManager
    {
        internal FragmentManager(Activity activity, Android.App.Fragment parent) : base(activity, parent) { }

        internal override Android.App.FragmentTransaction NewTransaction() => new FragmentTransaction(this);
        public new FragmentTransaction BeginTransaction() => (FragmentTransaction)NewTransaction();
        public new Fragment FindFragmentByTag(string tag) => base.FindFragmentByTag(tag) as Fragment;
        public new Fragment FindFragmentById(int id) => base.FindFragmentById(id) as Fragment;
        public new IList<Fragment> Fragments => base.Fragments.OfType<Fragment>().ToList();
    }

    public class FragmentTransaction : Android.App.FragmentTransaction
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => (FragmentTransaction)Op('a', fragment, containerViewId, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => (FragmentTransaction)Op('a', fragment, containerViewId, tag);
        public FragmentTransaction Add(Fragment fragment, string tag) => (FragmentTransaction)Op('a', fragment, 0, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => (FragmentTransaction)Op('r', fragment, containerViewId, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => (FragmentTransaction)Op('r', fragment, containerViewId, tag);
        public FragmentTransaction Remove(Fragment fragment) => (FragmentTransaction)Op('d', fragment, 0, null);
        public new FragmentTransaction AddToBackStack(string name) => (FragmentTransaction)base.AddToBackStack(name);
        /// <summary>
        /// The transition argument is ignored, whereas the library records it for the transaction's
        /// animation.
        /// </summary>
        public new FragmentTransaction SetTransition(int transit) => this;
        /// <summary>
        /// The animation resources are ignored, whereas the library plays them when fragments enter
        /// and exit.
        /// </summary>
        public new FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public new FragmentTransaction Show(Android.App.Fragment fragment) => (FragmentTransaction)base.Show(fragment);
        public new FragmentTransaction Hide(Android.App.Fragment fragment) => (FragmentTransaction)base.Hide(fragment);
    }

    public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager _fm;
        readonly Dictionary<int, Fragment> _shown = new Dictionary<int, Fragment>();

        protected FragmentStatePagerAdapter(FragmentManager fm) { _fm = fm; }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var f = GetItem(position);
            _shown[position] = f;
            // GetItem is called again on every call, and the fragment is added at once under a
            // switcher tag; the library's state adapter reuses a fragment it already holds for the
            // position, restores saved state, and commits its transaction in FinishUpdate.
            _fm.AddNow(f, container.Id, "android:switcher:" + container.Id + ":" + position);
            return f;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            _shown.Remove(position);
            // The fragment's state is not saved before removal, unlike the library, which keeps it
            // to restore when the page returns.
            _fm.RemoveNow((Fragment)@object);
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }

    /// <summary>Each tab shows a new instance of its fragment class in the container given to Setup.</summary>
    public class FragmentTabHost : TabHost
    {
        readonly List<(Java.Lang.Class cls, Bundle args)> _contents = new List<(Java.Lang.Class, Bundle)>();
        FragmentManager _fm;
        int _containerId;
        Fragment _current;

        public FragmentTabHost(Context context) : base(context) { }
        public FragmentTabHost(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void Setup(Context context, FragmentManager manager, int containerId)
        {
            _fm = manager;
            _containerId = containerId;
        }

        public void Setup(Context context, FragmentManager manager) => Setup(context, manager, Android.Resource.Id.TabContent);

        public void AddTab(TabSpec tabSpec, Java.Lang.Class clss, Bundle args)
        {
            Tabs.Add(tabSpec);
            _contents.Add((clss, args));
            var indicator = tabSpec.IndicatorView ?? new TextView(Context) { Text = tabSpec.IndicatorLabel };
            (TabWidget ?? (ViewGroup)this).AddView(indicator);
            // A tap on a tab's indicator shows that tab, as the TabWidget does.
            var index = Tabs.Count - 1;
            indicator.Click += (s, e) => SetCurrentTab(index);
            if (Tabs.Count == 1) AndroidHost.Post(() => { if (_current == null) SetCurrentTab(0); });
        }

        public override void SetCurrentTab(int index)
        {
            if (_current != null) _fm.RemoveNow(_current);
            var (cls, args) = _contents[index];
            _current = (Fragment)Activator.CreateInstance(cls.Type);
            _current.Arguments = args;
            _fm.AddNow(_current, _containerId, Tabs[index].Tag);
            base.SetCurrentTab(index);
        }
    }

    public static class NotificationCompat
    {
        public const int PriorityHigh = 1;
        public const int PriorityDefault = 0;
        public const int DefaultAll = -1;

        public class BigTextStyle : Java.Lang.Object
        {
            internal string Big, BigTitle;
            public BigTextStyle BigText(string cs) { Big = cs; return this; }
            public BigTextStyle SetBigContentTitle(string title) { BigTitle = title; return this; }
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification.Builder _b;
            public Builder(Context context) { _b = new Notification.Builder(context); }
            public Builder SetContentTitle(string title) { _b.SetContentTitle(title); return this; }
            public Builder SetContentText(string text) { _b.SetContentText(text); return this; }
            public Builder SetTicker(string text) { _b.SetTicker(text); return this; }
            public Builder SetSmallIcon(int icon) { _b.SetSmallIcon(icon); return this; }
            /// <summary>
            /// The bitmap is dropped, whereas the library shows it as the notification's large
            /// icon.
            /// </summary>
            public Builder SetLargeIcon(Android.Graphics.Bitmap icon) => this;
            public Builder SetContentIntent(PendingIntent intent) { _b.SetContentIntent(intent); return this; }
            public Builder SetAutoCancel(bool autoCancel) { _b.SetAutoCancel(autoCancel); return this; }
            public Builder SetVibrate(long[] pattern) { _b.SetVibrate(pattern); return this; }
            public Builder SetDefaults(int defaults) { _b.SetDefaults((NotificationDefaults)defaults); return this; }
            /// <summary>
            /// Priority, colour and timestamp are all ignored here, while the library passes each
            /// on to the notification.
            /// </summary>
            public Builder SetPriority(int priority) => this;
            public Builder SetColor(int argb) => this;
            public Builder SetWhen(long when) => this;
            /// <summary>
            /// The big text and title overwrite the normal text and title; the library keeps both
            /// and shows the big text only when the notification is expanded.
            /// </summary>
            public Builder SetStyle(BigTextStyle style) { if (style.Big != null) _b.SetContentText(style.Big); if (style.BigTitle != null) _b.SetContentTitle(style.BigTitle); return this; }
            public Notification Build() => _b.Build();
        }
    }

}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// Always reports Granted, whereas the library checks whether the app actually holds the
        /// permission.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }
}

namespace Android.Support.V4.App
{
    /// <summary>A back stack for a notification's activity: the last intent added is the one started.</summary>
    public class TaskStackBuilder : Java.Lang.Object
    {
        readonly Context _context;
        readonly List<Intent> _intents = new List<Intent>();
        TaskStackBuilder(Context context) { _context = context; }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);
        public TaskStackBuilder AddNextIntent(Intent nextIntent) { _intents.Add(nextIntent); return this; }
        /// <summary>
        /// Adds nothing, whereas the library adds the parent activities declared in the manifest.
        /// </summary>
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass) => this;
        /// <summary>
        /// Only the last intent is wrapped, and it is null when none was added; the library wraps
        /// the whole stack and throws when the stack is empty.
        /// </summary>
        public PendingIntent GetPendingIntent(int requestCode, int flags) => PendingIntent.GetActivity(_context, requestCode, _intents.LastOrDefault(), flags);
        /// <summary>
        /// The intents are started one by one rather than as a single task stack as in the library.
        /// </summary>
        public void StartActivities() { foreach (var i in _intents) _context.StartActivity(i); }
    }
}
