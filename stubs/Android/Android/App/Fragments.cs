// Stands in for Android.App's fragments: Fragment, DialogFragment, ListFragment, FragmentManager and
// FragmentTransaction. The support-library family (Android.Support.V4.App) derives from these.
// A committed transaction runs on the UI thread after the current message, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        internal Activity HostActivity;
        internal FragmentManager Manager;
        internal FragmentManager ChildManager;
        internal View CreatedView;
        internal int ContainerId;
        internal bool Resumed;

        public Fragment() { }

        public Activity Activity => HostActivity;
        public Context Context => HostActivity;
        public Bundle Arguments { get; set; }
        public Resources Resources => HostActivity?.Resources ?? AndroidHost.Resources;
        public View View => CreatedView;
        public string Tag { get; internal set; }
        public int Id => ContainerId;
        public bool IsAdded => HostActivity != null;
        /// <summary>
        /// Also true for a fragment that was never added; Android reports detached only after a
        /// Detach in a transaction.
        /// </summary>
        public bool IsDetached => HostActivity == null;
        public bool IsVisible => IsAdded && CreatedView != null && CreatedView.Visibility == ViewStates.Visible;
        public bool IsResumed => Resumed;
        public bool RetainInstance { get; set; }
        public virtual bool UserVisibleHint { get; set; } = true;
        public FragmentManager FragmentManager => Manager;
        public FragmentManager ChildFragmentManager => ChildManager ?? (ChildManager = CreateChildManager());
        public Fragment ParentFragment => Manager?.Parent;
        public LayoutInflater LayoutInflater => new LayoutInflater(HostActivity);

        internal virtual FragmentManager CreateChildManager() => new FragmentManager(HostActivity, this);

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public string GetText(int resId) => Resources.GetText(resId);
        /// <summary>
        /// Empty here; Android then asks the fragment to fill the options menu.
        /// </summary>
        public void SetHasOptionsMenu(bool hasMenu) { }

        public void StartActivity(Intent intent) => HostActivity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(HostActivity, intent, requestCode, this);

        public virtual void OnAttach(Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        internal virtual void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    /// <summary>What a DialogFragment of either family shows; the manager drives both through this.</summary>
    internal interface IDialogFragment
    {
        bool ShowsDialog { get; }
        Dialog CreateDialog(Bundle savedInstanceState);
        Dialog ShownDialog { get; set; }
        void DialogDismissed(IDialogInterface dialog);
    }

    public class DialogFragment : Fragment, IDialogFragment
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        public DialogFragment() { }

        public Dialog Dialog { get; private set; }
        /// <summary>
        /// Only stored: the dialog made in FragmentManager.AddNow never gets this value, while
        /// Android sets the dialog's cancelable flag from it.
        /// </summary>
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }

        Dialog IDialogFragment.CreateDialog(Bundle b) => OnCreateDialog(b);
        Dialog IDialogFragment.ShownDialog { get => Dialog; set => Dialog = value; }
        void IDialogFragment.DialogDismissed(IDialogInterface d) => OnDismiss(d);

        /// <summary>
        /// Keeps only the theme and ignores style; Android applies both to the dialog it creates.
        /// </summary>
        public void SetStyle(int style, int theme) => Theme = theme;
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();
        public virtual int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();
        public virtual void Dismiss() => FragmentManager.DismissDialogFragment(this, Dialog);
        public void DismissAllowingStateLoss() => Dismiss();
        public virtual void OnDismiss(IDialogInterface dialog) => Dismiss();
        /// <summary>
        /// Never called here, since AddNow wires only the dialog's DismissEvent; Android calls it
        /// when the dialog is cancelled.
        /// </summary>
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

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => CreateList(inflater.Context);

        internal View CreateList(Context context)
        {
            ListView = new ListView(context) { Id = Android.Resource.Id.List };
            ListView.ItemClick += (s, e) => OnListItemClick(ListView, e.View, e.Position, e.Id);
            if (_adapter != null) ListView.Adapter = _adapter;
            return ListView;
        }

        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Activity;
        internal readonly Fragment Parent;
        internal readonly List<Fragment> Added = new List<Fragment>();
        internal readonly Stack<FragmentTransaction> BackStack = new Stack<FragmentTransaction>();

        internal FragmentManager(Activity activity, Fragment parent)
        {
            Activity = activity;
            Parent = parent;
            if (parent == null) activity?.Managers.Add(this);
        }

        public FragmentTransaction BeginTransaction() => NewTransaction();
        internal virtual FragmentTransaction NewTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) => Added.LastOrDefault(f => f.Tag == tag);
        /// <summary>
        /// Matches the container id only; Android also matches the id a fragment got from an XML
        /// layout.
        /// </summary>
        public Fragment FindFragmentById(int id) => Added.LastOrDefault(f => f.ContainerId == id);
        public int BackStackEntryCount => BackStack.Count;
        public IList<Fragment> Fragments => Added.ToList();
        /// <summary>
        /// Returns true even if nothing ran; Android returns whether any pending transaction was
        /// executed.
        /// </summary>
        public bool ExecutePendingTransactions() { AndroidHost.RunPendingTransactions(this); return true; }
        public void PopBackStack() => AndroidHost.Post(() => PopBackStackImmediate());

        public bool PopBackStackImmediate()
        {
            if (BackStack.Count == 0) return false;
            BackStack.Pop().Reverse();
            return true;
        }

        internal ViewGroup Container(int id)
        {
            if (id == 0) return null;
            var view = Parent?.View?.FindViewById(id) ?? Activity.FindViewById(id);
            return view as ViewGroup;
        }

        /// <summary>Attaches a fragment and brings it to its host's state: created, view made and placed, started, resumed.</summary>
        internal void AddNow(Fragment f, int containerId, string tag)
        {
            f.HostActivity = Activity;
            f.Manager = this;
            f.ContainerId = containerId;
            f.Tag = tag;
            Added.Add(f);
            f.OnAttach(Activity);
            f.OnCreate(null);
            var dialogFragment = f as IDialogFragment;
            var container = Container(containerId);
            var inflater = new LayoutInflater(Activity) { ParentFragment = f };
            if (dialogFragment != null && dialogFragment.ShowsDialog && containerId == 0)
            {
                var dialog = dialogFragment.CreateDialog(null);
                dialogFragment.ShownDialog = dialog;
                f.CreatedView = f.OnCreateView(inflater, null, null);
                if (f.CreatedView != null) dialog.SetContentView(f.CreatedView);
                if (f.CreatedView != null) f.OnViewCreated(f.CreatedView, null);
                f.OnActivityCreated(null);
                dialog.DismissEvent += (s, e) => { if (f.HostActivity != null) dialogFragment.DialogDismissed(dialog); };
                f.OnStart();
                dialog.Show();
            }
            else
            {
                f.CreatedView = f.OnCreateView(inflater, container, null);
                if (f.CreatedView != null)
                {
                    if (container != null && f.CreatedView.Parent == null) container.AddView(f.CreatedView);
                    f.OnViewCreated(f.CreatedView, null);
                }
                f.OnActivityCreated(null);
                f.OnStart();
            }
            if (Activity.State == ActivityState.Resumed)
            {
                f.OnResume();
                f.Resumed = true;
            }
        }

        /// <summary>A dialog fragment's Dismiss: the dialog goes at once; the fragment leaves after the current message, as Android commits its removal.</summary>
        internal static void DismissDialogFragment(Fragment f, Dialog dialog)
        {
            if (dialog != null && dialog.IsShowing) dialog.Dismiss();
            var manager = f.Manager;
            if (manager != null) AndroidHost.Post(() => manager.RemoveNow(f));
        }

        internal void RemoveNow(Fragment f)
        {
            if (!Added.Remove(f)) return;
            if (f.Resumed) f.OnPause();
            f.Resumed = false;
            f.OnStop();
            if (f is IDialogFragment df && df.ShownDialog != null && df.ShownDialog.IsShowing) df.ShownDialog.Dismiss();
            if (f.CreatedView != null)
            {
                f.OnDestroyView();
                (f.CreatedView.Parent as ViewGroup)?.RemoveView(f.CreatedView);
                f.CreatedView = null;
            }
            if (f.ChildManager != null) foreach (var c in f.ChildManager.Added.ToList()) f.ChildManager.RemoveNow(c);
            f.OnDestroy();
            f.OnDetach();
            f.HostActivity = null;
        }

        internal void DispatchResume() { foreach (var f in Added.ToList()) if (!f.Resumed) { f.OnResume(); f.Resumed = true; } }
        internal void DispatchPause() { foreach (var f in Added.ToList()) if (f.Resumed) { f.OnPause(); f.Resumed = false; } }
        internal void DispatchStop() { foreach (var f in Added.ToList()) f.OnStop(); }
        internal void DispatchStart() { foreach (var f in Added.ToList()) f.OnStart(); }
        internal void DispatchDestroy() { foreach (var f in Added.ToList()) RemoveNow(f); }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal readonly FragmentManager Manager;
        readonly List<(char op, Fragment f, int container, string tag)> _ops = new List<(char, Fragment, int, string)>();
        readonly List<(Fragment f, int container, string tag)> _removed = new List<(Fragment, int, string)>();
        bool _addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { Manager = manager; }

        internal FragmentTransaction Op(char op, Fragment f, int container, string tag) { _ops.Add((op, f, container, tag)); return this; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op('a', fragment, containerViewId, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Op('a', fragment, containerViewId, tag);
        public FragmentTransaction Add(Fragment fragment, string tag) => Op('a', fragment, 0, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op('r', fragment, containerViewId, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Op('r', fragment, containerViewId, tag);
        public FragmentTransaction Remove(Fragment fragment) => Op('d', fragment, 0, null);
        /// <summary>
        /// Show and Hide change the view at once, before commit, and skip OnHiddenChanged; Android
        /// applies them when the transaction runs and calls OnHiddenChanged.
        /// </summary>
        public FragmentTransaction Show(Fragment fragment) { if (fragment.View != null) fragment.View.Visibility = ViewStates.Visible; return this; }
        public FragmentTransaction Hide(Fragment fragment) { if (fragment.View != null) fragment.View.Visibility = ViewStates.Gone; return this; }
        /// <summary>
        /// Attach and Detach do nothing; Android destroys the fragment's view on detach and
        /// rebuilds it on attach.
        /// </summary>
        public FragmentTransaction Attach(Fragment fragment) => this;
        public FragmentTransaction Detach(Fragment fragment) => this;
        public FragmentTransaction AddToBackStack(string name) { _addToBackStack = true; return this; }
        /// <summary>
        /// Transitions and animations are ignored; Android plays them when the transaction runs.
        /// </summary>
        public FragmentTransaction SetTransition(int transit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction DisallowAddToBackStack() => this;

        public int Commit()
        {
            AndroidHost.CommitTransaction(this);
            // Always 0; Android returns the back stack entry id, or a negative number when the
            // transaction is not added to the back stack.
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();
        /// <summary>
        /// Runs even after AddToBackStack and then pushes the entry; Android throws on CommitNow
        /// for such a transaction.
        /// </summary>
        public void CommitNow() => Run();

        internal void Run()
        {
            foreach (var (op, f, container, tag) in _ops)
            {
                switch (op)
                {
                    case 'a':
                        Manager.AddNow(f, container, tag);
                        break;
                    case 'r':
                        foreach (var old in Manager.Added.Where(x => x.ContainerId == container).ToList())
                        {
                            _removed.Add((old, old.ContainerId, old.Tag));
                            Manager.RemoveNow(old);
                        }
                        Manager.AddNow(f, container, tag);
                        break;
                    case 'd':
                        _removed.Add((f, f.ContainerId, f.Tag));
                        Manager.RemoveNow(f);
                        break;
                }
            }
            if (_addToBackStack) Manager.BackStack.Push(this);
        }

        internal void Reverse()
        {
            foreach (var (op, f, container, tag) in Enumerable.Reverse(_ops))
                if (op != 'd') Manager.RemoveNow(f);
            foreach (var (f, container, tag) in _removed) Manager.AddNow(f, container, tag);
        }
    }
}
