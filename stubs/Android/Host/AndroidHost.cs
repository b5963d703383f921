// Host part: stands in for the Android OS and the Xamarin runtime that run an app — process start, the main
// (UI) thread with its looper, the activity stack and lifecycle, services, broadcasts, dialogs, toasts and
// notifications — and drives the app as a person would (Driver.cs). Resources: see ResourceTable.cs.
//
// Use: AndroidHost.Boot(appAssembly) creates the app's [Application] class through its (IntPtr,
// JniHandleOwnership) constructor, calls OnCreate and starts its [Activity(MainLauncher = true)] activity (the app's
// own, else its libraries'). Everything the app does runs on one UI thread whose SynchronizationContext receives
// RunOnUiThread, Handler.Post and await continuations; the host's commands run there too and return when the app
// is idle (no queued work, no running async void method, IntentService or HTTP request, no short delayed post).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.App
{
    /// <summary>A view that asks for content in the layout pass (adapter views, pagers, recycler views).</summary>
    internal interface ILayoutPass
    {
        bool NeedsLayout { get; }
        void DoLayout();
    }

    public static partial class AndroidHost
    {
        static UiLoop _loop;
        static readonly List<Activity> _stack = new List<Activity>();
        static readonly List<Dialog> _dialogs = new List<Dialog>();
        static readonly Dictionary<Type, Service> _services = new Dictionary<Type, Service>();
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly List<string> _toasts = new List<string>();
        static readonly List<string> _notifications = new List<string>();
        static readonly List<Notification> _posted = new List<Notification>();
        static readonly List<string> _analytics = new List<string>();
        static readonly List<string> _log = new List<string>();
        static readonly List<string> _intents = new List<string>();
        static readonly List<Exception> _crashes = new List<Exception>();
        static readonly List<(Action action, CancellationTokenSource cts)> _delayed = new List<(Action, CancellationTokenSource)>();
        static int _pendingDelayed;
        static int _background;
        static int _http;
        /// <summary>When the last answer came: reading and deserializing it goes on after the request has stopped.</summary>
        static long _httpStopped;

        /// <summary>Counts the app's HTTP requests in flight (HttpClient, WebRequest, WebClient), so idle means the answers are in.</summary>
        sealed class HttpWatch : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(System.Diagnostics.DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this, (name, a, b) => true);
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref _http);
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") { Volatile.Write(ref _httpStopped, System.Environment.TickCount64); Interlocked.Decrement(ref _http); }
            }

            public void OnError(Exception error) { }
            public void OnCompleted() { }
        }

        static AndroidHost()
        {
            System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
        }

        /// <summary>
        /// The screen is fixed to 1080 by 1920 pixels at density 3, while a real device reports its
        /// own metrics.
        /// </summary>
        public static DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics
        {
            Density = 3f, ScaledDensity = 3f, DensityDpi = 480, WidthPixels = 1080, HeightPixels = 1920, Xdpi = 480f, Ydpi = 480f,
        };

        public static Resources Resources { get; } = new Resources();
        public static PackageManager PackageManager { get; } = new PackageManager();
        public static Assembly App { get; private set; }
        public static Application Application { get; private set; }
        public static string PackageName { get; private set; } = "com.meldevo.host";
        public static string VersionName => App?.GetName().Version?.ToString(3) ?? "1.0.0";
        public static string DeviceId => "meldevohost0001";

        /// <summary>The app's data folder (files/, shared_prefs/).</summary>
        public static string DataDir { get; private set; } = Path.Combine(Path.GetTempPath(), "meldevo-host", "com.meldevo.host");
        public static string FilesDir => Path.Combine(DataDir, "files");

        public static Activity CurrentActivity { get { lock (_stack) return _stack.LastOrDefault(); } }
        public static IReadOnlyList<Activity> Activities { get { lock (_stack) return _stack.ToList(); } }
        public static IReadOnlyList<Dialog> Dialogs { get { lock (_dialogs) return _dialogs.ToList(); } }
        public static IReadOnlyList<string> Toasts { get { lock (_toasts) return _toasts.ToList(); } }
        public static IReadOnlyList<string> Notifications { get { lock (_notifications) return _notifications.ToList(); } }
        public static IReadOnlyList<string> AnalyticsHits { get { lock (_analytics) return _analytics.ToList(); } }
        public static IReadOnlyList<string> LogLines { get { lock (_log) return _log.ToList(); } }
        /// <summary>Intents for other apps (dialer, browser, mail, share chooser).</summary>
        public static IReadOnlyList<string> ExternalIntents { get { lock (_intents) return _intents.ToList(); } }
        /// <summary>Exceptions nothing in the app caught; on a phone each would have closed the app.</summary>
        public static IReadOnlyList<Exception> Crashes { get { lock (_crashes) return _crashes.ToList(); } }
        public static bool InBackground { get; private set; }
        /// <summary>Whether the phone has Google Play services (the package com.google.android.gms); off until a test or the
        /// launcher's --play-services turns it on, and off again at Shutdown.</summary>
        public static bool PlayServicesInstalled { get; set; }

        // ---------------------------------------------------------------- start and stop

        /// <summary>Starts the app: resources, its Application object, then its launcher activity (if launch).</summary>
        public static void Boot(Assembly app, string dataDir = null, bool launch = true)
        {
            Shutdown();
            App = app;
            PackageName = "com." + app.GetName().Name.ToLowerInvariant();
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "meldevo-host", PackageName);
            Directory.CreateDirectory(DataDir);
            _loop = new UiLoop();
            ResourceTable.Load(app);
            Run(() =>
            {
                ResourceTable.UpdateIdValues();
                var appType = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t));
                Application = appType == null ? new Application()
                    : (Application)(appType.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) }) is ConstructorInfo c
                        ? c.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                        : Activator.CreateInstance(appType));
                Application.OnCreate();
                if (!launch) return;
                var main = LauncherActivity(app) ?? throw new InvalidOperationException("No [Activity(MainLauncher = true)] in " + app.GetName().Name + " or its libraries");
                Application.StartActivity(new Intent(Application, main) { Action = Intent.ActionMain });
            });
        }

        /// <summary>The app's own [Activity(MainLauncher = true)] class, else the first one its libraries have.</summary>
        public static Type LauncherActivity(Assembly app)
        {
            var assemblies = new[] { app }.Concat(app.GetReferencedAssemblies().Select(n => { try { return Assembly.Load(n); } catch { return null; } }).Where(a => a != null));
            foreach (var a in assemblies)
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var main = types.FirstOrDefault(t => !t.IsAbstract && typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (main != null) return main;
            }
            return null;
        }

        /// <summary>Destroys the activities and stops the UI thread; the recorded toasts, dialogs and crashes are cleared.</summary>
        public static void Shutdown()
        {
            if (_loop != null)
            {
                try
                {
                    Run(() =>
                    {
                        foreach (var a in Activities.Reverse()) Destroy(a);
                        foreach (var s in _services.Values.ToList()) s.OnDestroy();
                        Application?.OnTerminate();
                    }, wait: false);
                }
                catch { }
                _loop.Stop();
                _loop = null;
            }
            lock (_stack) _stack.Clear();
            lock (_dialogs) _dialogs.Clear();
            _services.Clear();
            lock (_bindings) _bindings.Clear();
            _receivers.Clear();
            lock (_toasts) _toasts.Clear();
            lock (_notifications) { _notifications.Clear(); _posted.Clear(); }
            lock (_analytics) _analytics.Clear();
            lock (_log) _log.Clear();
            lock (_intents) _intents.Clear();
            lock (_crashes) _crashes.Clear();
            lock (_delayed) { foreach (var d in _delayed) d.cts.Cancel(); _delayed.Clear(); }
            _pendingDelayed = 0;
            _background = 0;
            _pendingScan = null;
            _queuedScan = null;
            InBackground = false;
            PlayServicesInstalled = false;
            Application = null;
            SharedPreferences.Reset();
            Android.Locations.LocationManager.Reset();
            Android.Gms.Location.LocationClient.Reset();
            AltBeaconOrg.BoundBeacon.BeaconManager.Reset();
            AndroidEnvironment.Reset();
        }

        // ---------------------------------------------------------------- the UI thread

        public static bool IsUiThread => _loop != null && _loop.IsCurrent;

        static UiLoop Loop => _loop ?? (_loop = new UiLoop());

        /// <summary>The UI thread of the app whose work this is: it flows into the tasks, timers and awaits that thread starts, so
        /// that work an app left running lands in that app's stopped loop, not in the next app's.</summary>
        static readonly AsyncLocal<UiLoop> _ownLoop = new AsyncLocal<UiLoop>();

        static UiLoop OwnLoop => _ownLoop.Value ?? Loop;

        public static void Post(Action action) => OwnLoop.Post(_ => action(), null);

        public static void PostDelayed(Action action, long delayMillis)
        {
            var cts = new CancellationTokenSource();
            var loop = OwnLoop;
            var counted = delayMillis <= 5000;
            if (counted) Interlocked.Increment(ref _pendingDelayed);
            lock (_delayed) _delayed.Add((action, cts));
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis), cts.Token).ContinueWith(t =>
            {
                lock (_delayed) _delayed.RemoveAll(d => d.cts == cts);
                if (loop != _loop) return;
                if (!t.IsCanceled) loop.Post(_ => action(), null);
                if (counted) Interlocked.Decrement(ref _pendingDelayed);
            });
        }

        public static void RemoveCallbacks(Action action)
        {
            lock (_delayed)
                foreach (var d in _delayed.Where(d => d.action == action).ToList()) d.cts.Cancel();
        }

        /// <summary>Runs the work off the UI thread (AsyncTask, IntentService), then the result step on it.</summary>
        internal static void RunInBackground(Func<Java.Lang.Object> work, Action<Java.Lang.Object> then)
        {
            Interlocked.Increment(ref _background);
            var loop = OwnLoop;
            Task.Run(() =>
            {
                try
                {
                    var result = work();
                    loop.Post(_ => then(result), null);
                }
                catch (Exception e)
                {
                    if (loop == _loop) Crash(e);
                }
                finally
                {
                    if (loop == _loop) Interlocked.Decrement(ref _background);
                }
            });
        }

        /// <summary>Runs the action on the UI thread and, with wait, returns when the app is idle; its exception is rethrown here.</summary>
        public static void Run(Action action, bool wait = true)
        {
            if (IsUiThread) { action(); return; }
            Loop.Send(_ => action(), null);
            if (wait) WaitIdle();
        }

        public static T Run<T>(Func<T> func)
        {
            var result = default(T);
            Run(() => { result = func(); }, wait: false);
            return result;
        }

        /// <summary>Waits until no work is queued or running on the UI thread and no async void method, background task, HTTP request or short delayed post is pending.</summary>
        public static bool WaitIdle(int timeoutMs = 20000)
        {
            if (_loop == null || IsUiThread) return true;
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            var quiet = 0;
            while (DateTime.UtcNow < deadline)
            {
                if (_loop.Idle && Volatile.Read(ref _background) == 0 && Volatile.Read(ref _pendingDelayed) == 0 && Volatile.Read(ref _http) <= 0 && System.Environment.TickCount64 - Volatile.Read(ref _httpStopped) > 200) { if (++quiet >= 3) return true; }
                else quiet = 0;
                Thread.Sleep(15);
            }
            return false;
        }

        /// <summary>Waits (checking on the UI thread) until the condition holds.</summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 20000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < deadline)
            {
                if (Run(condition)) return true;
                Thread.Sleep(30);
            }
            return false;
        }

        /// <summary>
        /// An uncaught exception is recorded in Crashes and logged, and the UI thread goes on,
        /// while Android would end the process unless AndroidEnvironment.Raise reports it handled.
        /// </summary>
        internal static void Crash(Exception e)
        {
            if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            if (AndroidEnvironment.Raise(e)) { Log("E/AndroidRuntime", "handled: " + e); return; }
            lock (_crashes) _crashes.Add(e);
            Log("E/AndroidRuntime", e.ToString());
        }

        internal static void ScheduleLayout()
        {
            if (!IsUiThread && _loop != null) Post(() => { });
        }

        /// <summary>Android's traversal after each message: adapter views and pagers ask for their rows, new views are measured once.</summary>
        static void LayoutPass()
        {
            for (var round = 0; round < 10; round++)
            {
                var roots = Activities.Select(a => a.Window.DecorView).Concat(Dialogs.Select(d => d.Window.DecorView)).ToList();
                var work = false;
                foreach (var root in roots) work |= Layout(root, DisplayMetrics.WidthPixels);
                if (!work) return;
            }
        }

        static bool Layout(View view, int width)
        {
            var work = false;
            if (view is ILayoutPass lp && lp.NeedsLayout)
            {
                lp.DoLayout();
                work = true;
            }
            if (!view.Measured && view.Visibility != ViewStates.Gone)
            {
                // Each view is measured once, at the screen width with an unspecified height, and
                // is never laid out, while Android measures and lays out on every traversal.
                view.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                work = true;
            }
            if (view is ViewGroup g)
                foreach (var c in g.Children.ToList()) work |= Layout(c, width);
            return work;
        }

        sealed class UiLoop : SynchronizationContext
        {
            readonly BlockingCollection<(SendOrPostCallback d, object state)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
            readonly Thread _thread;
            int _busy, _ops;

            public UiLoop()
            {
                _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
                _thread.Start();
            }

            public bool IsCurrent => Thread.CurrentThread == _thread;
            public bool Idle => _queue.Count == 0 && Volatile.Read(ref _busy) == 0 && Volatile.Read(ref _ops) <= 0;

            public override void Post(SendOrPostCallback d, object state)
            {
                try { _queue.Add((d, state)); } catch (InvalidOperationException) { } // the app has stopped
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsCurrent) { d(state); return; }
                Exception error = null;
                using (var done = new ManualResetEventSlim())
                {
                    Post(s => { try { d(s); } catch (Exception e) { error = e; } finally { done.Set(); } }, state);
                    done.Wait();
                }
                if (error != null) ExceptionDispatchInfo.Capture(error is TargetInvocationException t && t.InnerException != null ? t.InnerException : error).Throw();
            }

            public override void OperationStarted() => Interlocked.Increment(ref _ops);
            public override void OperationCompleted() => Interlocked.Decrement(ref _ops);
            public override SynchronizationContext CreateCopy() => this;

            /// <summary>Ends the loop once what is queued has run; the next app starts only after this thread has stopped touching the host.</summary>
            public void Stop()
            {
                _queue.CompleteAdding();
                if (!IsCurrent) _thread.Join(10000);
            }

            void Loop()
            {
                SetSynchronizationContext(this);
                _ownLoop.Value = this;
                foreach (var (d, state) in _queue.GetConsumingEnumerable())
                {
                    Interlocked.Increment(ref _busy);
                    try
                    {
                        d(state);
                        if (_queue.Count == 0) LayoutPass();
                    }
                    catch (Exception e)
                    {
                        Crash(e);
                    }
                    finally
                    {
                        Interlocked.Decrement(ref _busy);
                    }
                }
            }
        }

        // ---------------------------------------------------------------- records

        internal static void Log(string tag, string message)
        {
            lock (_log)
            {
                _log.Add(tag + ": " + message);
                if (_log.Count > 2000) _log.RemoveAt(0);
            }
        }

        internal static void ShowToast(string text) { lock (_toasts) _toasts.Add(text); }
        internal static void RecordAnalytics(string hit) { lock (_analytics) _analytics.Add(hit); }
        internal static void Notify(int id, string tag, Notification n) { lock (_notifications) { _notifications.Add("#" + id + " " + n); _posted.Add(n); } }
        internal static void DialogShown(Dialog d) { lock (_dialogs) if (!_dialogs.Contains(d)) _dialogs.Add(d); }
        internal static void DialogDismissed(Dialog d) { lock (_dialogs) _dialogs.Remove(d); }

        internal static string LabelOf(Type type)
        {
            var label = type.GetCustomAttribute<ActivityAttribute>()?.Label ?? App?.GetTypes().Select(t => t.GetCustomAttribute<ApplicationAttribute>()?.Label).FirstOrDefault(l => l != null);
            // Without a label the manifest's application label is shown, as an app's manifest gives it: @string/app_name.
            label = label ?? "@string/app_name";
            var text = ResourceTable.Resolve(label);
            return text == "@string/app_name" ? PackageName : text;
        }

        internal static Window WindowOf(View view) => (view.RootView as Window.DecorFrame)?.Window;

        internal static Java.Lang.Object GetSystemService(Context context, string name)
        {
            switch (name)
            {
                case Context.LayoutInflaterService: return new LayoutInflater(context);
                case Context.NotificationService: return Services.Notifications;
                case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                case Context.LocationService: return new Android.Locations.LocationManager();
                case Context.WindowService: return Services.Window;
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.AlarmService: return Services.Alarms;
                default: return null;
            }
        }

        static class Services
        {
            public static readonly NotificationManager Notifications = new NotificationManager();
            public static readonly WindowManagerImpl Window = new WindowManagerImpl();
            public static readonly AlarmManager Alarms = new AlarmManager();
        }

        // ---------------------------------------------------------------- activities

        /// <summary>StartActivity: the new activity is made and brought to the front after the current message, as on Android.</summary>
        internal static void StartActivity(Context from, Intent intent, int? requestCode, Fragment fragment = null)
        {
            if (intent.Component == null)
            {
                lock (_intents) _intents.Add(intent.ToString());
                return;
            }
            if (!typeof(Activity).IsAssignableFrom(intent.Component))
                throw new ActivityNotFoundException("Unable to find explicit activity class " + intent.Component.FullName);
            Post(() => Launch(from as Activity ?? fragment?.Activity, intent, requestCode, fragment));
        }

        static Activity Top { get { lock (_stack) return _stack.LastOrDefault(a => a.State < ActivityState.Finishing); } }

        static void Launch(Activity from, Intent intent, int? requestCode, Fragment fragment)
        {
            InBackground = false;
            var type = intent.Component;
            var flags = intent.Flags;
            if (flags.HasFlag(ActivityFlags.ClearTask) && flags.HasFlag(ActivityFlags.NewTask))
                foreach (var a in Activities.Reverse()) Destroy(a);
            else if (flags.HasFlag(ActivityFlags.ClearTop))
            {
                var existing = Activities.LastOrDefault(a => a.GetType() == type && a.State < ActivityState.Finishing);
                if (existing != null)
                {
                    foreach (var a in Activities.Reverse().TakeWhile(a => a != existing)) Destroy(a);
                    if (flags.HasFlag(ActivityFlags.SingleTop)) { NewIntent(existing, intent); return; }
                    Destroy(existing);
                }
            }
            var top = Top;
            if (flags.HasFlag(ActivityFlags.SingleTop) && top != null && top.GetType() == type) { NewIntent(top, intent); return; }

            // The one in front (even if finishing) is paused first.
            var front = Activities.LastOrDefault(a => a.State != ActivityState.Destroyed);
            if (front != null && front.State == ActivityState.Resumed) Pause(front);
            else if (front != null && front.State == ActivityState.Finishing && front.StateBeforeFinish == ActivityState.Resumed)
            {
                foreach (var m in front.Managers.ToList()) m.DispatchPause();
                front.PerformPause();
                front.StateBeforeFinish = ActivityState.Paused;
            }

            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.NoHistory = type.GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || flags.HasFlag(ActivityFlags.NoHistory);
            if (requestCode.HasValue && requestCode.Value >= 0)
            {
                activity.ResultTo = from;
                activity.RequestCode = requestCode.Value;
                activity.ResultFragment = fragment;
            }
            lock (_stack) _stack.Add(activity);
            activity.State = ActivityState.Created;
            activity.PerformCreate(null);
            if (activity.State == ActivityState.Finishing) return;
            activity.PerformStart();
            foreach (var m in activity.Managers.ToList()) m.DispatchStart();
            activity.State = ActivityState.Started;
            activity.PerformPostCreate(null);
            if (activity.State == ActivityState.Finishing) return;
            Resume(activity);
            if (top != null && top.State == ActivityState.Paused)
            {
                top.PerformStop();
                top.State = ActivityState.Stopped;
                if (top.NoHistory) Destroy(top);
            }
        }

        static void NewIntent(Activity a, Intent intent)
        {
            if (a.State == ActivityState.Resumed) Pause(a);
            a.PerformNewIntent(intent);
            Resume(a);
        }

        static void Pause(Activity a)
        {
            foreach (var m in a.Managers.ToList()) m.DispatchPause();
            a.PerformPause();
            a.State = ActivityState.Paused;
        }

        static void Resume(Activity a)
        {
            if (a.State == ActivityState.Stopped)
            {
                a.PerformRestart();
                a.PerformStart();
                foreach (var m in a.Managers.ToList()) m.DispatchStart();
            }
            a.PerformResume();
            a.State = ActivityState.Resumed;
            foreach (var m in a.Managers.ToList()) m.DispatchResume();
            // The action bar asks for the options menu when the shown activity is first drawn.
            Post(() => { if (a.State == ActivityState.Resumed && a.OptionsMenu == null) OptionsMenu(a); });
        }

        /// <summary>Finish: the activity leaves after the current message; its result goes to the one that asked, and the one below comes back.</summary>
        internal static void Finish(Activity activity)
        {
            if (activity.State >= ActivityState.Finishing) return;
            activity.StateBeforeFinish = activity.State;
            activity.State = ActivityState.Finishing;
            Post(() => Remove(activity));
        }

        static void Remove(Activity activity)
        {
            if (!Activities.Contains(activity)) return;
            var was = activity.StateBeforeFinish;
            if (was == ActivityState.Resumed)
            {
                foreach (var m in activity.Managers.ToList()) m.DispatchPause();
                activity.PerformPause();
            }
            lock (_stack) _stack.Remove(activity);
            var resultTo = activity.ResultTo;
            if (resultTo != null && resultTo.State < ActivityState.Finishing)
            {
                if (activity.ResultFragment != null) activity.ResultFragment.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                else resultTo.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            }
            var next = Top;
            if (next != null && next.State != ActivityState.Resumed && !InBackground) Resume(next);
            if (was != ActivityState.Stopped && was != ActivityState.Created) activity.PerformStop();
            DestroyNow(activity);
        }

        /// <summary>Ends an activity at once (cleared task, NoHistory): stopped if needed, then destroyed.</summary>
        static void Destroy(Activity a)
        {
            if (a.State == ActivityState.Destroyed) return;
            if (a.State == ActivityState.Resumed) Pause(a);
            if (a.State == ActivityState.Paused || a.State == ActivityState.Started || a.State == ActivityState.Created) a.PerformStop();
            lock (_stack) _stack.Remove(a);
            DestroyNow(a);
        }

        static void DestroyNow(Activity a)
        {
            foreach (var m in a.Managers.ToList()) m.DispatchDestroy();
            foreach (var d in Dialogs.Where(d => d.Context == a)) DialogDismissed(d);
            a.PerformDestroy();
            a.State = ActivityState.Destroyed;
        }

        /// <summary>
        /// Only the top activity is stopped here, while Android moves the whole task to the back.
        /// </summary>
        internal static bool MoveTaskToBack(Activity activity)
        {
            var top = Top;
            if (top == null) return false;
            Post(() =>
            {
                if (top.State == ActivityState.Resumed) Pause(top);
                top.PerformStop();
                top.State = ActivityState.Stopped;
                InBackground = true;
            });
            return true;
        }

        /// <summary>
        /// Every permission is granted at once with no dialog, while Android asks the user, who may
        /// deny it.
        /// </summary>
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Permission.Granted).ToArray()));

        internal static bool PopFragmentBackStack(Activity activity) => activity.Managers.Any(m => m.PopBackStackImmediate());

        internal static void CommitTransaction(FragmentTransaction transaction) => Post(transaction.Run);

        /// <summary>
        /// Does nothing here, while Android's executePendingTransactions runs committed
        /// transactions at once; in this stub they run only as posted messages.
        /// </summary>
        internal static void RunPendingTransactions(FragmentManager manager) { }

        // ---------------------------------------------------------------- services and broadcasts

        internal static ComponentName StartService(Context context, Intent intent)
        {
            var type = intent.Component;
            if (type == null || !typeof(Service).IsAssignableFrom(type)) { Log("W/ActivityManager", "Unable to start service " + intent); return null; }
            Post(() =>
            {
                if (!_services.TryGetValue(type, out var service))
                {
                    service = (Service)Activator.CreateInstance(type);
                    _services[type] = service;
                    service.OnCreate();
                }
                // The start id is always 1 and the flags 0, while Android counts the start id up
                // with each start.
                service.OnStartCommand(intent, 0, 1);
            });
            return new ComponentName(context, type);
        }

        static readonly List<(IServiceConnection conn, Service service)> _bindings = new List<(IServiceConnection, Service)>();

        /// <summary>BindService: the service is made if needed and its binder handed to the connection after the current message.</summary>
        internal static bool BindService(Context context, Intent intent, IServiceConnection conn)
        {
            var type = intent.Component;
            if (type == null || !typeof(Service).IsAssignableFrom(type)) return false;
            Post(() =>
            {
                if (!_services.TryGetValue(type, out var service))
                {
                    service = (Service)Activator.CreateInstance(type);
                    _services[type] = service;
                    service.OnCreate();
                }
                // OnBind runs for every binding here, while Android calls it once per intent and
                // hands the same binder to later clients.
                var binder = service.OnBind(intent);
                lock (_bindings) _bindings.Add((conn, service));
                conn.OnServiceConnected(new ComponentName(context, type), binder);
            });
            return true;
        }

        internal static void UnbindService(IServiceConnection conn)
        {
            // Only the record is dropped: the service gets no OnUnbind and is not destroyed, while
            // Android calls OnUnbind when the last client leaves and destroys a service that was
            // only bound.
            lock (_bindings) _bindings.RemoveAll(b => b.conn == conn);
        }

        internal static bool StopService(Intent intent) => intent.Component != null && _services.TryGetValue(intent.Component, out var s) && StopService(s);

        internal static bool StopService(Service service)
        {
            // The service stops even while a connection is bound, while Android keeps a service
            // with bound clients alive.
            if (!_services.Remove(service.GetType())) return false;
            Post(service.OnDestroy);
            return true;
        }

        internal static void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { lock (_receivers) _receivers.Add((receiver, filter)); }
        internal static void UnregisterReceiver(BroadcastReceiver receiver) { lock (_receivers) _receivers.RemoveAll(r => r.receiver == receiver); }

        /// <summary>To the receivers registered for the action, and to the parts' [BroadcastReceiver] classes whose [IntentFilter] names it.</summary>
        internal static void SendBroadcast(Context context, Intent intent)
        {
            var targets = new List<BroadcastReceiver>();
            lock (_receivers) targets.AddRange(_receivers.Where(r => intent.Action != null && r.filter.HasAction(intent.Action)).Select(r => r.receiver));
            foreach (var type in ManifestReceivers())
            {
                var matches = intent.Component == type || (intent.Action != null && type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
                if (matches) targets.Add((BroadcastReceiver)Activator.CreateInstance(type));
            }
            foreach (var r in targets) Post(() => r.OnReceive(context, intent));
        }

        static IEnumerable<Type> ManifestReceivers() => PartTypes().Where(t => !t.IsAbstract && typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttribute<BroadcastReceiverAttribute>(false) != null);

        /// <summary>The types of the app, then of its libraries.</summary>
        static IEnumerable<Type> PartTypes()
        {
            if (App == null) yield break;
            foreach (var a in new[] { App }.Concat(App.GetReferencedAssemblies().Select(n => { try { return Assembly.Load(n); } catch { return null; } }).Where(a => a != null)))
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types) yield return t;
            }
        }
    }
}
