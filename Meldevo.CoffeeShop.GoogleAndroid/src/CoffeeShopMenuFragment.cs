/*
 * Builds the app's side menu and routes its clicks. The rows are declared in full, and AddAdapter
 * then filters them by a comma-separated ID list from a string resource and by a stored
 * profile-visibility flag. The fragment registers with the auth and city subjects in OnCreate and
 * removes itself in OnDestroy. A city change re-stores the flag from AppHelper.IsVipCity, and
 * AddAdapter reads that flag back. Clicks with IDs above 100 are handled here, and all other
 * clicks go to the base fragment's per-item handlers.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class CoffeeShopMenuFragment : MenuFragment, IAuthStateChangedObserver,
        ICityChangedObserver
    {
        public CoffeeShopMenuFragment(Activity context)
            : base(context)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AuthStateChangedSubject.GetInstance().AddObserver(this);
            CityChangedSubject.GetInstance().AddObserver(this);
        }

        protected override void AddMenuRanges(List<ListViewRow> menuItems)
        {
            // The display order is the order of this list, because AddAdapter filters it with
            // Where, which keeps the order. Each Value is the row's ID, which is matched against
            // the resource list.
            menuItems.AddRange(new List<ListViewRow>
            {
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_item_subscribe_to_push)) { Value = (int)MenuItem.Pushes },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_item_qr_code_title)) { Value = (int)MenuItem.Scanner },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeshop_title_catalog)) { Value = (int)MenuItem.Catalog },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeshop_title_favorites)) { Value = (int)MenuItem.Favourites },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeshop_title_messages_from_shop)) { Value = (int)MenuItem.MessagesFromShop },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeshop_title_messages)) { Value = (int)MenuItem.Messages },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_feedback_title)) { Value = (int)MenuItem.Feedback },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_scanner)) { Value = (int)MenuItem.CoffeeCounting },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_credit_card)) { Value = (int)MenuItem.BonusCards },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_profile)) { Value = (int)MenuItem.Profile },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_bonus_point)) { Value = (int)MenuItem.BonusPoints },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_title_offers)) { Value = (int)MenuItem.Discounts },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.coffeeshop_menu_item_send_coffee)) { Value = (int)CoffeeShopMenuItem.SendCoffee },
                new ListViewRow(TableRowType.Rindex, GetString(Resource.String.app_settings_title)) { Value = (int)MenuItem.Settings }
            });
        }

        protected override void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // Reads the clicked row's ID from the text of the view tag; int.Parse throws
            // FormatException if that text is not an integer.
            var actionValue = int.Parse(e.View.Tag.ToString());

            // Only this class's own enum uses IDs above 100, so 101 (SendCoffee) opens
            // SendCoffeeActivity.
            if (actionValue > 100)
            {
                StartMenuActivity(typeof(SendCoffeeActivity));
            }
            else
            {
                base.OnListItemClick(sender, e);
            }
        }

        protected override void OnPushesMenuClick()
        {
            StartMenuActivity(typeof(PushesActivity));
        }

        protected override void OnQrCodeScannerClick()
        {
            // The menu dialog is closed before the scanner starts on the host activity.
            Dialog.Close();
            CoffeShopBarCodeScanner scanner = new CoffeShopBarCodeScanner();
            scanner.ScanCode(Activity);
        }

        protected override void OnProfileMenuClick()
        {
            UserModel user = AuthorizationHelper.GetUserModel(Activity);

            // A non-null model without Error counts as signed in and opens the profile; otherwise
            // the login screen opens.
            if (user != null && !user.Error)
            {
                StartMenuActivity(typeof(CoffeeShopProfileActivity));
            }
            else
            {
                StartMenuActivity(typeof(CoffeeShopLogInActivity));
            }
        }

        protected override void AddAdapter(Android.Widget.ListView listView, List<ListViewRow> menuItems)
        {
            // A resource value such as "1,5,101" becomes [1, 5, 101]; an empty entry such as in
            // "1,,5" makes int.Parse throw.
            var avalibleMenuItems = Activity.GetString(Resource.String.coffeeshop_menu_enum).Split(',').Select(int.Parse).ToList();
            // The stored flag takes precedence, and ShowProfile() is the default only when nothing
            // has been stored yet.
            bool isShowProfile = SharedPrefsHelper.GetBoolean(CoffeeShopConst.IsProfileInMenu, ShowProfile());

            // When the flag is false, both Profile and SendCoffee are hidden. List.Remove drops
            // only the first match, so an ID listed twice in the resource would still show.
            if (!isShowProfile)
            {
                if (avalibleMenuItems.Contains((int)MenuItem.Profile))
                {
                    avalibleMenuItems.Remove((int)MenuItem.Profile);
                }

                if (avalibleMenuItems.Contains((int)CoffeeShopMenuItem.SendCoffee))
                {
                    avalibleMenuItems.Remove((int)CoffeeShopMenuItem.SendCoffee);
                }
            }

            // Rows whose Value is missing from the allowed list are dropped.
            listView.Adapter = CofeeShopMenuAdapter.GetInstance(
                Activity, menuItems.Where(x => avalibleMenuItems.Contains(x.Value)).ToList());
        }

        /// <summary>
        /// Auth changes have no effect on this menu.
        /// </summary>
        public void OnAuthStateChangedUpdate(bool isLogged)
        {
        }

        public void CityChangedUpdate(Region region)
        {
            // The stored flag changes at once, but the visible rows change only when AddAdapter
            // next runs.
            SharedPrefsHelper.SetBoolean(CoffeeShopConst.IsProfileInMenu, ShowProfile());
        }

        private bool ShowProfile()
        {
            return AppHelper.IsVipCity;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Unregistering stops the singleton subjects from holding and notifying a destroyed
            // fragment.
            AuthStateChangedSubject.GetInstance().RemoveObserver(this);
            CityChangedSubject.GetInstance().RemoveObserver(this);
        }

        /// <summary>
        /// IDs for items that exist only in this app; OnListItemClick sends any value above 100 to
        /// SendCoffeeActivity.
        /// </summary>
        public enum CoffeeShopMenuItem 
        { 
            SendCoffee = 101 
        }
    }
}
