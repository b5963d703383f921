// Stands in for Android.App.Activity (and ContextThemeWrapper): content view, view lookup, lifecycle callbacks,
// results, options menu and dialogs; starting, finishing and the lifecycle order are the host's (AndroidHost).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Ignores the theme id in this stub, while Android applies that theme to the context.
        /// </summary>
        public virtual void SetTheme(int resid) { }
    }

    public class Activity : ContextThemeWrapper
    {
        Window _window;
        FragmentManager _fragmentManager;
        string _title;

        // Host bookkeeping.
        internal ActivityState State;
        internal ActivityState StateBeforeFinish;
        internal Activity ResultTo;
        internal Fragment ResultFragment;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool NoHistory;
        internal Menu OptionsMenu;

        public Activity() { }
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Intent Intent { get; set; }
        public Application Application => AndroidHost.Application;
        public Window Window => _window ?? (_window = new Window(this));
        public IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);
        public virtual LayoutInflater LayoutInflater => new LayoutInflater(this);
        public virtual MenuInflater MenuInflater => new MenuInflater(this);
        public View CurrentFocus => Window.CurrentFocus;
        public FragmentManager FragmentManager => _fragmentManager ?? (_fragmentManager = new FragmentManager(this, null));
        /// <summary>This activity's fragment managers (the framework's and the support library's).</summary>
        internal readonly System.Collections.Generic.List<FragmentManager> Managers = new System.Collections.Generic.List<FragmentManager>();
        public bool IsFinishing => State >= ActivityState.Finishing;
        public bool IsDestroyed => State == ActivityState.Destroyed;
        public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        public ComponentName CallingActivity => ResultTo == null ? null : new ComponentName(this, ResultTo.GetType());

        public string Title
        {
            get => _title ?? AndroidHost.LabelOf(GetType());
            set => _title = value;
        }

        public Java.Lang.ICharSequence TitleFormatted
        {
            get => new Java.Lang.String(Title);
            set => Title = value?.ToString();
        }

        public void SetTitle(int titleId) => Title = GetString(titleId);

        public virtual void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            SetContentView(view);
        }

        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            Window.Content.AddView(view);
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => View.Cast<T>(FindViewById(id), id);

        public void RunOnUiThread(Action action)
        {
            if (AndroidHost.IsUiThread) action();
            else AndroidHost.Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable action) => RunOnUiThread(action.Run);

        public override void StartActivity(Intent intent) => AndroidHost.StartActivity(this, intent, null);
        public virtual void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(this, intent, requestCode);
        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void SetResult(Result resultCode) { ResultCode = resultCode; ResultData = null; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish() => AndroidHost.Finish(this);
        public bool MoveTaskToBack(bool nonRoot) => AndroidHost.MoveTaskToBack(this);
        /// <summary>
        /// Does nothing in this stub, while Android plays the given enter and exit animations on
        /// the next transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public virtual void InvalidateOptionsMenu() { OptionsMenu = null; }
        public void RequestPermissions(string[] permissions, int requestCode) => AndroidHost.RequestPermissions(this, permissions, requestCode);
        /// <summary>
        /// Always false in this stub. Android returns true after the user has denied the permission
        /// once without asking not to be asked again.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual Dialog OnCreateDialog(int id) => null;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnLowMemory() { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item) => OnOptionsItemSelected(item);
        public virtual void OnUserInteraction() { }

        /// <summary>Back first pops the fragment back stack, as FragmentActivity does, then finishes.</summary>
        public virtual void OnBackPressed()
        {
            if (AndroidHost.PopFragmentBackStack(this)) return;
            Finish();
        }

        /// <summary>
        /// Calls OnBackPressed on the key press itself in this stub. Android only starts tracking
        /// the back key here and calls OnBackPressed from OnKeyUp.
        /// </summary>
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                OnBackPressed();
                return true;
            }
            return false;
        }

        public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
        /// <summary>
        /// Returns false without dispatching anything in this stub. Android passes the event to the
        /// window's views and falls back to the activity's touch handling.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) => false;

        // The host calls the protected callbacks through these.
        internal void PerformCreate(Bundle b) => OnCreate(b);
        internal void PerformPostCreate(Bundle b) => OnPostCreate(b);
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() { OnResume(); OnPostResume(); }
        internal void PerformPause() => OnPause();
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    internal enum ActivityState
    {
        Created,
        Started,
        Resumed,
        Paused,
        Stopped,
        Finishing,
        Destroyed,
    }
}
