/*
 * Shows the delivery choice screen. A fixed "delivery on address" row sits at the top, and a list
 * of pickup shops appears once they have loaded asynchronously. Either choice starts the activity
 * returned by GetOnClickIntent. DeliveryKey is set to 1 for address delivery and 2 for pickup, and
 * a pickup choice also carries the chosen shop under ShopKey as a string. Subclasses can override
 * GetOnClickIntent to change the target screen.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using TinyIoC;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using static Meldevo.UI.Base.GoogleAndroid.AppConst;
using Exception = System.Exception;
using static Android.Widget.AdapterView;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class DeliveryActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DeliveryLayout);
            AddPageHeader(GetString(Resource.String.delivery_title));
            // The address row uses the same ItemDelivery layout as the shop rows, but it is added
            // directly to deliveryLayout rather than through the adapter.
            var itemDelivery = LayoutInflater.Inflate(Resource.Layout.ItemDelivery, null);
            itemDelivery.FindViewById<TextView>(Resource.Id.titleTextView).Text = GetString(Resource.String.deliveryOnAddress);
            itemDelivery.Click += AddressDeliveryClick;
            FindViewById<ViewGroup>(Resource.Id.deliveryLayout).AddView(itemDelivery);

            // LoadData is not awaited, so OnCreate returns while the shops are still loading.
            LoadData();
        }

        private async Task LoadData()
        {
            StartProgress();
            var shops = await CompanyShop.GetCompaniesShopAsync(false, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            // When no shops come back, the pickup header keeps its layout visibility and no item
            // click handler is attached.
            if (shops != null && shops.Count > 0)
            {
                FindViewById<View>(Resource.Id.pickUpTextView).Visibility = ViewStates.Visible;
                var listView = FindViewById<ListView>(Resource.Id.deliveryListView);
                listView.Adapter = new DeliveryPointsAdapter(this, shops);
                listView.ItemClick += ShopListClick;
            }
            // EndProgress runs only after the awaited fetch has completed.
            EndProgress();
        }

        private void AddressDeliveryClick(object sender, System.EventArgs e)
        {
            var activityIntent = GetOnClickIntent();
            activityIntent.PutExtra(DeliveryKey, 1);
            StartActivity(activityIntent);
        }

        private void ShopListClick(object sender, ItemClickEventArgs e)
        {
            // JavaCast recovers the managed DeliveryPointsAdapter from the ListView's adapter, so
            // the CompanyShop at the clicked position can be read.
            var shop = (sender as ListView).Adapter.JavaCast<DeliveryPointsAdapter>()[e.Position];
            // Only the shop id and name are passed on, through TinyShop's string form.
            var item = new TinyShop() { ShopId = shop.ID, ShopName = shop.Name };
            var activityIntent = GetOnClickIntent();
            activityIntent.PutExtra(DeliveryKey, 2);
            activityIntent.PutExtra(ShopKey, item.ToString());
            StartActivity(activityIntent);
        }

        protected virtual Intent GetOnClickIntent()
        {
            // Only the runtime type of the resolved UserDataActivity is used, so a registered
            // subclass becomes the target of the intent.
            return new Intent(this, TinyIoCContainer.Current.Resolve<UserDataActivity>().GetType());
        }
    }
}
