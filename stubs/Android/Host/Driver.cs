// Host part: drives the running app as a person would, by view id names, and prints what the screen shows.
// The launcher (stubs/Launcher) reads these commands from standard input; tests call the same methods:
//   click <id>|<text>     Click(id)          tap a view (a row's child without a handler taps the row); a text
//                                            that is no id taps the shown view with that text
//   type <id> <text>      Type(id, text)     put text into a field (its text watchers run), then press the
//                                            keyboard's action key the layout gives it (imeOptions), else leave it
//   item <id> <position>  Item(id, n)        pick a row of a list/grid/spinner/gallery/recycler, a pager page,
//                                            a tab, a radio button, a map marker, or the n-th tappable child
//   menu <item>           Menu(item)         choose an options-menu item by id name or title ("home" = up)
//   dialog <button>       Dialog(button)     press a button of the top dialog: positive/negative/neutral, its
//                                            text, a list item's text or number, a date yyyy-mm-dd
//   back                  Back()             the back key
//   location <lat> <lon>  Location(lat, lon) a GPS fix
//   scan <code>           Scan(code)         the code the camera reads
//   push <json>           Push(json)         a push message; its fields become the intent's extras
//   notification <n>      OpenNotification(n) tap the n-th notification posted (from 0): its content intent
//   ime <id> <action>     Ime(id, action)    the keyboard's action key (search, done, go, next, send)
//   scroll <id>           Scroll(id)         scroll a list to its end
//   screen                Screen()           the screen as text
// A view id may be written name#n for the n-th (from 0) shown view with that id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

namespace Android.App
{
    public static partial class AndroidHost
    {
        static TaskCompletionSource<ZXing.Result> _pendingScan;
        static string _pendingScanText;
        static string _queuedScan;
        static int _printedToasts, _printedNotifications, _printedCrashes, _printedIntents;

        /// <summary>A command a person gives; thrown when it can't be done (no such view, nothing to press).</summary>
        public class CommandException : Exception
        {
            public CommandException(string message) : base(message) { }
        }

        // ---------------------------------------------------------------- finding views

        /// <summary>The open dialogs a person sees: an activity's dialogs are in its window, hidden while another activity is above it.</summary>
        static List<Dialog> ShownDialogs() => Dialogs.Where(d => !(d.Context is Activity a) || a == CurrentActivity).ToList();

        static IEnumerable<View> Roots()
        {
            var dialogs = ShownDialogs().AsEnumerable().Reverse().Select(d => d.Window.DecorView);
            var top = CurrentActivity;
            return top == null ? dialogs : dialogs.Concat(new[] { top.Window.DecorView });
        }

        static bool Shown(View v)
        {
            for (var c = v; c != null; c = c.Parent as View)
            {
                if (c.Visibility != ViewStates.Visible) return false;
                if (c.Parent is DrawerLayout d && !d.IsChildShown(c)) return false;
            }
            return true;
        }

        static IEnumerable<View> Walk(View v)
        {
            yield return v;
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToList())
                    foreach (var d in Walk(c)) yield return d;
        }

        /// <summary>The shown view with this id name in the top dialog or, under it, the current activity.</summary>
        public static View Find(string idName)
        {
            var index = 0;
            var hash = idName.LastIndexOf('#');
            if (hash > 0 && int.TryParse(idName.Substring(hash + 1), out var n)) { index = n; idName = idName.Substring(0, hash); }
            // "android:tabhost": a framework id, as the screen print names it.
            var id = idName == "content" ? Android.Resource.Id.Content
                : idName.StartsWith("android:") ? ResourceTable.IdOfReference("@android:id/" + idName.Substring(8)) : ResourceTable.FindId(idName);
            // A view that the code makes without an id (a banner Gallery) is named by its kind.
            if (id == 0 && LayoutInflater.FindViewType(idName) == null) throw new CommandException("no view id '" + idName + "' in any part");
            return Retry(() => Run(() =>
            {
                var found = Roots().SelectMany(Walk).Where(v => (id != 0 ? v.Id == id : v.Id <= 0 && v.GetType().Name == idName) && Shown(v)).ToList();
                if (found.Count <= index) throw new CommandException("no shown view '" + idName + "'" + (found.Count > 0 ? " #" + index : "") + " on " + CurrentActivity?.GetType().Name);
                return found[index];
            }));
        }

        /// <summary>A view or dialog that an answer from the network brings may come a moment after the app looked idle: look again for a few seconds.</summary>
        static T Retry<T>(Func<T> find)
        {
            var deadline = DateTime.UtcNow.AddSeconds(5);
            while (true)
            {
                try { return find(); }
                catch (CommandException) when (!IsUiThread && DateTime.UtcNow < deadline) { Thread.Sleep(30); }
            }
        }

        public static T Find<T>(string idName) where T : View => (T)Find(idName);

        static bool IsIdName(string s)
        {
            var hash = s.LastIndexOf('#');
            var name = hash > 0 ? s.Substring(0, hash) : s;
            return name == "content" || ResourceTable.FindId(name) != 0;
        }

        /// <summary>The shown text view with this text (the top dialog first), or its nearest ancestor that takes taps.</summary>
        public static View FindText(string text)
        {
            return Retry(() => Run(() =>
            {
                var label = Roots().SelectMany(Walk).OfType<TextView>().FirstOrDefault(v => Shown(v) && string.Equals(v.Text?.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase))
                    ?? throw new CommandException("no view id or shown text '" + text + "' on " + CurrentActivity?.GetType().Name);
                for (View v = label; v != null; v = v.Parent as View)
                {
                    if (v.HasClickHandler || v is CompoundButton) return v;
                    if (v.Parent is AdapterView || v.Parent is RecyclerView) return v;
                }
                return label;
            }));
        }

        /// <summary>The text a shown view holds (a text view's text, a web page's text, a spinner's selection).</summary>
        public static string Text(string idName) => Run(() => Describe(Find(idName)));

        // ---------------------------------------------------------------- commands

        public static void Click(string idName)
        {
            var view = IsIdName(idName) ? Find(idName) : FindText(idName);
            Run(() =>
            {
                if (!view.Enabled) throw new CommandException(idName + " is disabled");
                if (view.HasClickHandler || view is CompoundButton || view.GetType().GetMethod("PerformClick").DeclaringType != typeof(View)) { view.PerformClick(); return; }
                for (var row = view; row.Parent is View parent; row = parent)
                    if (parent is AdapterView av) { av.PerformItemClick(row, av.IndexOfChild(row), av.RawAdapter?.GetItemId(av.IndexOfChild(row)) ?? 0); return; }
                    else if (parent is RecyclerView && row.HasClickHandler) { row.PerformClick(); return; }
                if (!view.PerformClick()) throw new CommandException("nothing happens on a tap on " + idName);
            });
        }

        public static void Type(string idName, string text)
        {
            var view = Find(idName) as EditText ?? throw new CommandException(idName + " takes no text");
            Run(() =>
            {
                if (!view.Enabled) throw new CommandException(idName + " is disabled");
                view.RequestFocus();
                view.Text = text;
                if (view.ImeOptions != ImeAction.Unspecified) view.OnEditorAction(view.ImeOptions);
                else view.ClearFocus();
            });
        }

        public static void Ime(string idName, string action)
        {
            var view = Find(idName) as TextView ?? throw new CommandException(idName + " takes no text");
            var code = (ImeAction)Enum.Parse(typeof(ImeAction), action, true);
            Run(() => view.OnEditorAction(code));
        }

        public static void Item(string idName, int position)
        {
            var view = Find(idName);
            Run(() =>
            {
                LayoutPass();
                switch (view)
                {
                    case AbsSpinner spinner:
                        if (position >= spinner.Count) throw new CommandException(idName + " has " + spinner.Count + " items");
                        spinner.SetSelection(position);
                        if (spinner is Gallery) spinner.PerformItemClick(spinner.GetChildAt(position), position, spinner.RawAdapter.GetItemId(position));
                        return;
                    case AdapterView list:
                        if (position >= list.ChildCount) throw new CommandException(idName + " has " + list.ChildCount + " rows");
                        list.PerformItemClick(list.GetChildAt(position), position, list.RawAdapter?.GetItemId(position) ?? position);
                        return;
                    case RecyclerView recycler:
                        if (position >= recycler.ChildCount) throw new CommandException(idName + " has " + recycler.ChildCount + " rows");
                        recycler.GetChildAt(position).PerformClick();
                        return;
                    case ViewPager pager:
                        pager.CurrentItem = position;
                        return;
                    case TabHost tabs:
                        tabs.SetCurrentTab(position);
                        return;
                    case RadioGroup group:
                        group.Children.OfType<RadioButton>().ElementAt(position).PerformClick();
                        return;
                    case BottomNavigationBar.BottomBar bar:
                        bar.GetChildAt(position).PerformClick();
                        return;
                }
                var map = Walk(view).OfType<MapView>().FirstOrDefault();
                if (map == null)
                {
                    // Any other view of choices (a tab strip): its n-th shown child that takes taps.
                    var choices = Walk(view).Skip(1).Where(v => Shown(v) && v.HasClickHandler).ToList();
                    if (position >= choices.Count) throw new CommandException(idName + " has " + choices.Count + " items");
                    choices[position].PerformClick();
                    return;
                }
                var markers = map.Map.Markers.Where(m => m.Visible).ToList();
                if (position >= markers.Count) throw new CommandException("the map has " + markers.Count + " markers");
                map.Map.Tap(markers[position]);
            });
        }

        public static void Scroll(string idName)
        {
            var view = Find(idName) as AbsListView ?? throw new CommandException(idName + " is not a list");
            Run(() => view.ReportScroll(true));
        }

        /// <summary>Opens the options menu (made on first use) and chooses the item with this id name or title.</summary>
        public static void Menu(string item)
        {
            Run(() =>
            {
                var activity = CurrentActivity ?? throw new CommandException("no activity");
                if (item == "home")
                {
                    var home = new MenuItemImpl(activity, 0, Android.Resource.Id.Home, 0, "home");
                    activity.OnMenuItemSelected(0, home);
                    return;
                }
                var menu = OptionsMenu(activity) ?? throw new CommandException(activity.GetType().Name + " has no options menu");
                var chosen = menu.Items.FirstOrDefault(i => i.IsVisible && (ResourceTable.NameOf(i.ItemId) == item || string.Equals(i.Title, item, StringComparison.OrdinalIgnoreCase)))
                    ?? throw new CommandException("no menu item '" + item + "'");
                if (!activity.OnMenuItemSelected(0, chosen))
                    foreach (var m in activity.Managers)
                        foreach (var f in m.Added.ToList())
                            if (f.OnOptionsItemSelected(chosen)) return;
            });
        }

        static Menu OptionsMenu(Activity activity)
        {
            if (activity.OptionsMenu == null)
            {
                var menu = new Menu(activity);
                if (!activity.OnCreateOptionsMenu(menu)) return null;
                activity.OptionsMenu = menu;
                // The action bar shows the items' action views (a search field, a counter) in its toolbar.
                var toolbar = (activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar?.Toolbar;
                foreach (var i in menu.Items.Where(i => toolbar != null && i.IsVisible && i.ActionView != null))
                {
                    (i.ActionView.Parent as ViewGroup)?.RemoveView(i.ActionView);
                    toolbar.AddView(i.ActionView);
                }
            }
            activity.OnPrepareOptionsMenu(activity.OptionsMenu);
            return activity.OptionsMenu.Items.Count == 0 ? null : activity.OptionsMenu;
        }

        public static void Dialog(string button)
        {
            WaitUntil(() => ShownDialogs().Count > 0, 5000);
            Run(() =>
            {
                var dialog = ShownDialogs().LastOrDefault() ?? throw new CommandException("no dialog is open");
                var key = button.ToLowerInvariant();
                if (dialog is AlertDialog alert)
                {
                    if (alert is DatePickerDialog date && DateTime.TryParseExact(button, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                    {
                        date.UpdateDate(d.Year, d.Month - 1, d.Day);
                        alert.Buttons[-1].PerformClick();
                        return;
                    }
                    var which = key == "positive" || key == "ok" ? -1 : key == "negative" || key == "cancel" ? -2 : key == "neutral" ? -3 : 0;
                    if (which != 0 && alert.Buttons.TryGetValue(which, out var b)) { b.PerformClick(); return; }
                    var byText = alert.Buttons.Values.FirstOrDefault(x => string.Equals(x.Text, button, StringComparison.OrdinalIgnoreCase));
                    if (byText != null) { byText.PerformClick(); return; }
                    if (alert.Items != null)
                    {
                        var i = Array.FindIndex(alert.Items, x => string.Equals(x, button, StringComparison.OrdinalIgnoreCase));
                        if (i < 0 && int.TryParse(button, out var n) && n >= 0 && n < alert.Items.Length) i = n;
                        if (i >= 0) { alert.ClickItem(i); return; }
                    }
                }
                var target = Walk(dialog.Window.DecorView).OfType<TextView>().FirstOrDefault(v => Shown(v) && v.HasClickHandler && string.Equals(v.Text, button, StringComparison.OrdinalIgnoreCase));
                if (target != null) { target.PerformClick(); return; }
                if (key == "cancel" || key == "back") { dialog.Cancel(); return; }
                throw new CommandException("the dialog has no button '" + button + "'");
            });
        }

        public static void Back()
        {
            Run(() =>
            {
                if (_pendingScan != null) { CancelScan(); return; }
                var dialog = ShownDialogs().LastOrDefault();
                if (dialog != null) { dialog.OnBackPressed(); return; }
                var activity = CurrentActivity ?? throw new CommandException("no activity");
                activity.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
            });
        }

        /// <summary>A position fix: the location listeners, the maps that show my location and the geofences hear of it.</summary>
        public static void Location(double latitude, double longitude)
        {
            Run(() =>
            {
                Android.Locations.LocationManager.SetLocation(latitude, longitude);
                Android.Gms.Location.LocationClient.LocationChanged(latitude, longitude);
                var fix = new Android.Locations.LocationManager().GetLastKnownLocation(Android.Locations.LocationManager.GpsProvider);
                foreach (var map in Roots().SelectMany(Walk).OfType<MapView>().ToList()) map.Map.LocationChanged(fix);
            });
        }

        /// <summary>The camera reads a code: the open scan ends with it, or the next scan will.</summary>
        public static void Scan(string code)
        {
            Run(() =>
            {
                var pending = _pendingScan;
                _pendingScan = null;
                if (pending == null) _queuedScan = code;
                else
                {
                    Loop.OperationStarted();
                    pending.TrySetResult(new ZXing.Result(code, ZXing.BarcodeFormat.QR_CODE));
                }
            });
        }

        internal static Task<ZXing.Result> BeginScan(string topText)
        {
            if (_queuedScan != null)
            {
                var code = _queuedScan;
                _queuedScan = null;
                return Task.FromResult(new ZXing.Result(code, ZXing.BarcodeFormat.QR_CODE));
            }
            _pendingScan = new TaskCompletionSource<ZXing.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pendingScanText = topText;
            // The scan's caller waits for the person now, not for the app: it counts again when the scan ends.
            Loop.OperationCompleted();
            return _pendingScan.Task;
        }

        internal static void CancelScan()
        {
            var pending = _pendingScan;
            _pendingScan = null;
            if (pending == null) return;
            Loop.OperationStarted();
            pending.TrySetResult(null);
        }

        /// <summary>A push message (a JSON object): a c2dm RECEIVE intent with its fields as extras, to the app's push receiver.</summary>
        public static void Push(string json)
        {
            var intent = new Intent(PushSharp.Client.PushClient.IntentFromGcmMessage);
            using (var doc = JsonDocument.Parse(json))
                foreach (var p in doc.RootElement.EnumerateObject())
                    intent.PutExtra(p.Name, p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText());
            DeliverPush(intent);
            WaitIdle();
        }

        /// <summary>A tap on the n-th notification posted since the start (from 0): its content intent is sent.</summary>
        public static void OpenNotification(int n)
        {
            Notification notification;
            lock (_notifications) notification = n < _posted.Count ? _posted[n] : throw new CommandException(_posted.Count + " notifications posted");
            if (notification.ContentIntent == null) throw new CommandException("nothing happens on a tap on notification " + n);
            Run(notification.ContentIntent.Send);
        }

        internal static void DeliverPush(Intent intent)
        {
            Post(() =>
            {
                var receiver = PartTypes().FirstOrDefault(t => !t.IsAbstract && !t.ContainsGenericParameters && IsPushReceiver(t));
                if (receiver != null)
                {
                    ((BroadcastReceiver)Activator.CreateInstance(receiver)).OnReceive(Application, intent);
                    return;
                }
                var service = PartTypes().FirstOrDefault(t => !t.IsAbstract && typeof(PushSharp.Client.PushHandlerServiceBase).IsAssignableFrom(t));
                if (service == null) { Log("W/GCM", "no push receiver or service in the app"); return; }
                var direct = new Intent(intent) { Component = service };
                Application.StartService(direct);
            });
        }

        static bool IsPushReceiver(Type t)
        {
            for (var b = t; b != null; b = b.BaseType)
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(PushSharp.Client.PushHandlerBroadcastReceiverBase<>)) return true;
            return false;
        }

        /// <summary>Shows one of the parts' layouts in a plain activity (to look at a library's views without an app).</summary>
        public static void ShowLayout(string layoutName)
        {
            var id = ResourceTable.Number("Layout", layoutName, false);
            if (id == 0) throw new CommandException("no layout '" + layoutName + "' in any part");
            Run(() => Application.StartActivity(new Intent(Application, typeof(LayoutActivity)).PutExtra("layout", id)));
        }

        sealed class LayoutActivity : Activity
        {
            protected override void OnCreate(Android.OS.Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                Title = ResourceTable.NameOf(Intent.GetIntExtra("layout", 0));
                SetContentView(Intent.GetIntExtra("layout", 0));
            }
        }

        // ---------------------------------------------------------------- one line of the launcher

        /// <summary>Runs one command line and returns what the person sees afterwards (or why it couldn't be done).</summary>
        public static string Execute(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            var arg = parts.Length > 1 ? parts[1].Trim() : "";
            string Arg(int i) => arg.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries).ElementAtOrDefault(i) ?? throw new CommandException("usage: " + parts[0] + " needs more arguments");
            try
            {
                switch (parts[0])
                {
                    case "click": Click(arg); break;
                    case "type": Type(Arg(0), arg.Contains(' ') ? Arg(1) : ""); break;
                    case "item": Item(Arg(0), int.Parse(Arg(1), CultureInfo.InvariantCulture)); break;
                    case "menu": Menu(arg); break;
                    case "dialog": Dialog(arg); break;
                    case "back": Back(); break;
                    case "location": Location(double.Parse(Arg(0), CultureInfo.InvariantCulture), double.Parse(Arg(1), CultureInfo.InvariantCulture)); break;
                    case "scan": Scan(arg); break;
                    case "push": Push(arg); break;
                    case "notification": OpenNotification(int.Parse(Arg(0), CultureInfo.InvariantCulture)); break;
                    case "ime": Ime(Arg(0), Arg(1)); break;
                    case "scroll": Scroll(Arg(0)); break;
                    case "screen": break;
                    default: return "unknown command '" + parts[0] + "' (click, type, item, menu, dialog, back, location, scan, push, notification, ime, scroll, screen, quit)\n";
                }
                WaitIdle();
                return Screen();
            }
            catch (CommandException e)
            {
                return "! " + e.Message + "\n";
            }
            catch (Exception e) when (!(e is OutOfMemoryException))
            {
                Crash(e);
                return Screen();
            }
        }

        // ---------------------------------------------------------------- the screen as text

        /// <summary>
        /// The current activity's class and title, then each shown view with an id (name, kind, text) and each text
        /// without one; list rows as "#n: texts"; the options menu; open dialogs; then what happened since the last
        /// print: toasts, notifications, intents for other apps, crashes.
        /// </summary>
        public static string Screen()
        {
            return Run(() =>
            {
                LayoutPass();
                var sb = new StringBuilder();
                var activity = CurrentActivity;
                if (activity == null) sb.AppendLine("(no activity: the app has closed)");
                else
                {
                    var title = (activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar.Title ?? activity.Title;
                    sb.AppendLine("== " + activity.GetType().FullName + (string.IsNullOrEmpty(title) ? "" : " \"" + OneLine(title) + "\"") + (InBackground ? " (in the background)" : ""));
                    Print(sb, activity.Window.DecorView, 1);
                    try
                    {
                        var menu = OptionsMenu(activity);
                        if (menu != null) sb.AppendLine("  menu: " + string.Join(", ", menu.Items.Where(i => i.IsVisible).Select(i => (i.Title ?? "") + " (" + ResourceTable.NameOf(i.ItemId) + ")")));
                    }
                    catch (Exception e) { Crash(e); }
                }
                foreach (var d in ShownDialogs())
                {
                    sb.AppendLine("-- dialog" + (string.IsNullOrEmpty(d.TitleText) ? "" : " \"" + OneLine(d.TitleText) + "\"") + (d is ProgressDialog ? " (progress)" : ""));
                    if (d is AlertDialog a)
                    {
                        if (!string.IsNullOrEmpty(a.Message)) sb.AppendLine("  " + OneLine(a.Message));
                        if (a is DatePickerDialog date) sb.AppendLine("  date: " + date.DatePicker.DateTime.ToString("yyyy-MM-dd"));
                        else if (a.Items != null)
                            for (var i = 0; i < a.Items.Length; i++)
                                sb.AppendLine("  #" + i + ": " + (a.CheckedItems != null ? (a.CheckedItems[i] ? "[x] " : "[ ] ") : a.CheckedItem == i ? "(o) " : "") + OneLine(a.Items[i]));
                        if (a.CustomView != null) Print(sb, a.CustomView, 1);
                        if (a.Buttons.Count > 0) sb.AppendLine("  buttons: " + string.Join(" ", a.Buttons.OrderBy(b => b.Key).Select(b => "[" + b.Value.Text + "]")));
                    }
                    else Print(sb, d.Window.DecorView, 1);
                }
                if (_pendingScan != null) sb.AppendLine("-- scanner open" + (string.IsNullOrEmpty(_pendingScanText) ? "" : ": " + _pendingScanText) + " (scan <code>)");
                Since(sb, "toast", Toasts, ref _printedToasts);
                Since(sb, "notification", Notifications, ref _printedNotifications);
                Since(sb, "intent", ExternalIntents, ref _printedIntents);
                var crashes = Crashes.Select(e => e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()).ToList();
                Since(sb, "CRASH", crashes, ref _printedCrashes);
                return sb.ToString();
            });
        }

        static void Since(StringBuilder sb, string label, IReadOnlyList<string> items, ref int printed)
        {
            for (var i = printed; i < items.Count; i++) sb.AppendLine(label + ": " + OneLine(items[i]));
            printed = items.Count;
        }

        static string OneLine(string s) => s == null ? "" : string.Join(" / ", s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()));

        static string IdName(View v) => v.Id == View.NoId || v.Id == 0 ? null : ResourceTable.NameOf(v.Id);

        static void Print(StringBuilder sb, View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible) return;
            var indent = new string(' ', depth * 2);
            var name = IdName(view);
            var text = Describe(view);
            var isRows = view is AdapterView || view is RecyclerView;
            if (name != null && name != "android:content")
                sb.AppendLine(indent + "[" + name + "] " + view.GetType().Name + (string.IsNullOrEmpty(text) ? "" : " " + text) + (view.Enabled ? "" : " (disabled)"));
            else if (!string.IsNullOrEmpty(text) && (!(view is ViewGroup) || view is MapView))
                sb.AppendLine(indent + view.GetType().Name + " " + text);
            var childDepth = name != null && name != "android:content" ? depth + 1 : depth;
            if (isRows)
            {
                var group = (ViewGroup)view;
                for (var i = 0; i < group.ChildCount; i++)
                {
                    var texts = Walk(group.GetChildAt(i)).Where(Shown).Select(RowText).Where(t => !string.IsNullOrEmpty(t));
                    sb.AppendLine(new string(' ', childDepth * 2) + "#" + i + ": " + string.Join(" | ", texts));
                }
                return;
            }
            if (view is ViewGroup g)
                foreach (var c in g.Children.ToList())
                {
                    if (g is DrawerLayout d && !d.IsChildShown(c)) continue;
                    Print(sb, c, childDepth);
                }
        }

        static string RowText(View v)
        {
            var t = Describe(v);
            var name = IdName(v);
            if (v is ImageView || string.IsNullOrEmpty(t)) return v is Button && name != null ? "[" + name + "]" : null;
            return v is Button && name != null ? "[" + name + ": " + t + "]" : t;
        }

        static string Describe(View view)
        {
            switch (view)
            {
                case CompoundButton cb: return (cb.Checked ? "[x] " : "[ ] ") + Quote(cb.Text);
                case TextView tv: return !string.IsNullOrEmpty(tv.Text) ? Quote(tv.Text) : !string.IsNullOrEmpty(tv.Hint) ? "(hint " + Quote(tv.Hint) + ")" : "";
                case ImageView iv: return iv.Drawable == null ? "" : "<" + iv.Drawable + ">";
                case WebView web: var page = OneLine(web.PageText); return page.Length > 300 ? Quote(page.Substring(0, 300) + "…") : Quote(page);
                case AbsSpinner sp: return sp.SelectedItemPosition < 0 ? "(empty)" : "selected #" + sp.SelectedItemPosition + ": " + Quote(OneLine(sp.SelectedItem?.ToString()));
                case AdapterView av: return "(" + av.ChildCount + " rows)";
                case RecyclerView rv: return "(" + rv.ChildCount + " rows)";
                case ViewPager vp: return vp.Adapter == null ? "" : "page " + vp.CurrentItem + "/" + vp.Adapter.Count + " " + Quote(vp.Adapter.GetPageTitle(vp.CurrentItem));
                case MapView map:
                    var markers = map.Map.Markers.Where(m => m.Visible).Select((m, i) => "#" + i + " " + m.Title + " @" + m.Position + (m.IsInfoWindowShown ? " (info: " + m.Snippet + ")" : ""));
                    return "map @" + map.Map.CameraPosition.Target + ": " + string.Join("; ", markers);
                case ProgressBar pb: return pb.Indeterminate ? "(busy)" : pb.Progress + "/" + pb.Max;
                default: return "";
            }
        }

        static string Quote(string s) => s == null ? "" : "\"" + OneLine(s) + "\"";
    }
}
