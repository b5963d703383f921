// Stands in for ZXing.Net.Mobile (ZXing.Mobile.MobileBarcodeScanner: a scan ends with the code the host is given,
// the launcher's "scan <code>"; ZXing.Result), ByteSmith.WindowsAzure.Messaging.NotificationHub, the
// BottomNavigationBar library and the library Resource classes the apps' Resource.UpdateIdValues assign.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

namespace ZXing
{
    public class Result
    {
        public Result(string text, BarcodeFormat format) { Text = text; BarcodeFormat = format; }
        public string Text { get; }
        public BarcodeFormat BarcodeFormat { get; }
        public override string ToString() => Text;
    }

    public enum BarcodeFormat
    {
        QR_CODE = 2048,
        EAN_13 = 128,
        CODE_128 = 16,
    }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool? TryHarder { get; set; }
        public bool? AutoRotate { get; set; }
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public MobileBarcodeScanner() { }
        public MobileBarcodeScanner(Context context) { }

        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public View CustomOverlay { get; set; }

        public Task<Result> Scan() => Scan(new MobileBarcodeScanningOptions());
        /// <summary>
        /// The options are ignored and no camera view opens; the result is whatever code the host
        /// supplies. ZXing.Net.Mobile would start its scanner activity and decode frames from the
        /// camera.
        /// </summary>
        public Task<Result> Scan(MobileBarcodeScanningOptions options) => AndroidHost.BeginScan(TopText);
        public void Cancel() => AndroidHost.CancelScan();
        public void Torch(bool on) { }
    }

    public static class Resource
    {
        public static class Id
        {
            public static int contentFrame = 2131427690;
        }

        public static class Layout
        {
            public static int zxingscanneractivitylayout = 2130903202;
            public static int zxingscannerfragmentlayout = 2130903203;
        }
    }
}

namespace ByteSmith.WindowsAzure.Messaging
{
    /// <summary>An Azure notification hub registration: kept, not sent.</summary>
    public class NotificationHub : Java.Lang.Object
    {
        public NotificationHub(string notificationHubPath, string connectionString, Context context) { Path = notificationHubPath; }
        public string Path { get; }
        public string RegistrationId { get; private set; }
        /// <summary>
        /// Nothing reaches Azure in this stub: the id is only kept and the tags are dropped,
        /// whereas the library sends the registration to the notification hub.
        /// </summary>
        public void Register(string gcmRegistrationId, params string[] tags) => RegistrationId = gcmRegistrationId;
        public void UnregisterAll(string gcmRegistrationId) => RegistrationId = null;
    }

    public static class Resource
    {
        public static class String
        {
            public static int library_name = 2131034112;
        }
    }
}

namespace BottomNavigationBar.Listeners
{
    public interface IOnMenuTabClickListener
    {
        void OnMenuTabSelected(int menuItemId);
        void OnMenuTabReSelected(int menuItemId);
    }
}

namespace BottomNavigationBar
{
    /// <summary>A bar of tabs made from a menu file: each tab is a button; pressing one tells the listener.</summary>
    public class BottomBar : LinearLayout
    {
        BottomNavigationBar.Listeners.IOnMenuTabClickListener _listener;
        int _selected = -1;

        public BottomBar(Context context) : base(context) { Orientation = Orientation.Horizontal; }

        public static BottomBar AttachShy(CoordinatorLayout coordinatorLayout, View view, Bundle savedInstanceState)
        {
            var bar = new BottomBar(coordinatorLayout.Context);
            coordinatorLayout.AddView(bar);
            return bar;
        }

        /// <summary>
        /// The saved state is ignored here, so the tab stored by OnSaveInstanceState is not
        /// restored on attach, unlike the library.
        /// </summary>
        public static BottomBar Attach(Activity activity, Bundle savedInstanceState)
        {
            var bar = new BottomBar(activity);
            ((ViewGroup)activity.Window.DecorView).AddView(bar);
            return bar;
        }

        public void HideShadow() { }
        public void UseDarkTheme() { }
        public void NoTopOffset() { }
        public void SetActiveTabColor(Android.Graphics.Color color) { }
        public void OnSaveInstanceState(Bundle outState) => outState?.PutInt("bottomBarSelected", _selected);
        public int CurrentTabPosition => _selected;

        public void SetItemsFromMenu(int menuRes, BottomNavigationBar.Listeners.IOnMenuTabClickListener listener)
        {
            _listener = listener;
            RemoveAllViews();
            var menu = new Android.Views.Menu(Context);
            new MenuInflater(Context).Inflate(menuRes, menu);
            foreach (var item in menu.Items)
            {
                var id = item.ItemId;
                var tab = new Button(Context) { Id = id, Text = item.Title };
                tab.Click += (s, e) => SelectTab(id);
                AddView(tab);
            }
            if (menu.Items.Count > 0) _selected = menu.Items[0].ItemId;
        }

        public void SelectTabAtPosition(int position, bool animate) => SelectTab(GetChildAt(position).Id);

        void SelectTab(int id)
        {
            if (id == _selected) { _listener?.OnMenuTabReSelected(id); return; }
            _selected = id;
            _listener?.OnMenuTabSelected(id);
        }
    }
}
