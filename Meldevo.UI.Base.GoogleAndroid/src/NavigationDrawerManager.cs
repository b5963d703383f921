/*
 * Builds and drives the left navigation drawer of a host activity. Build finds the drawer views,
 * fills the list from the menuItems resource and hooks clicks, and in the modern layout adds an
 * action bar toggle. Each row carries a menu id that DrawerItemClick maps to a screen, mostly by
 * resolving an activity type through TinyIoC and starting it with SingleTop after closing the
 * drawer. Row titles come from MenuDictionary, which subclasses may override, merged with the base
 * titles. Build must run before any member that touches DrawerLayout or DrawerList, since only
 * Build assigns them.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Text;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Activity = Android.App.Activity;
using View = Android.Views.View;
using TinyIoC;
using System.Text;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class NavigationDrawerManager : IDisposable
    {
        /// <summary>
        /// Marks a row that has no title string; GetMenuRanges gives such rows an empty title
        /// instead of calling GetString.
        /// </summary>
        public static int NoStringResource = -1;

        #region Properties

        public ActionBarDrawerToggle DrawerToggle { get; set; }

        /// <summary>
        /// Set to true only when the package lookup in the constructor succeeds; it is passed on
        /// when the map intent is built.
        /// </summary>
        protected bool mapSupported;

        protected Dictionary<int, int> _menuDictionary = null;

        /// <summary>
        /// Built lazily from BaseMenuDictionary on first access and dropped again at the end of
        /// GetMenuRanges, so each menu build starts from a fresh dictionary; overrides supply an
        /// app's own ids and titles.
        /// </summary>
        protected virtual Dictionary<int, int> MenuDictionary {

            get {
                if (_menuDictionary == null) {
                    _menuDictionary = BaseMenuDictionary();
                }

                return _menuDictionary;
            }
        }

        /// <summary>
        /// The titles of the rows the base drawer handles. An app's own MenuDictionary names its
        /// rows; the rows it leaves out keep these titles.
        /// </summary>
        private static Dictionary<int, int> BaseMenuDictionary()
        {
            return new Dictionary<int, int> {
                        {(int) MenuItem.Main, Resource.String.menuitem_main},
                        {(int) MenuItem.Catalog, Resource.String.menuitem_catalog},
                        {(int) MenuItem.Basket, Resource.String.menuitem_basket},
                        {(int) MenuItem.Map, Resource.String.menuitem_map},
                        {(int) MenuItem.Rss, Resource.String.menuitem_rss},
                        {(int) MenuItem.Contacts, Resource.String.menuitem_contacts},
                        {(int) MenuItem.SelectRegion, Resource.String.menuitem_select_region},
                        {(int) MenuItem.Profile, Resource.String.profile},
                        {(int) MenuItem.QrCodeScanner, Resource.String.menuitem_qr_code_scanner},
                        {(int) MenuItem.MfcCard, Resource.String.menuitem_mfc_card},
                        {(int) MenuItem.ShippingAndPayment, Resource.String.menuitem_shipment_and_payment},
                        {(int) MenuItem.Delivery, Resource.String.menuitem_delivery},
                        {(int) MenuItem.Exit, Resource.String.menuitem_exit},
                        {(int) MenuItem.Favorite, Resource.String.menuitem_favorite},
                        {(int) MenuItem.Header, NoStringResource}
                    };
        }

        private string[] Titles { get; set; }
        protected DrawerLayout DrawerLayout { get; set; }
        protected ListView DrawerList { get; set; }
        protected Activity Activity { get; set; }
        #endregion

        public NavigationDrawerManager(Activity activity)
        {
            Activity = activity;

            try {
                // GetPackageInfo throws when the Google Play services package is not installed;
                // the empty catch then leaves mapSupported false.
                Activity.PackageManager.GetPackageInfo("com.google.android.gms", 0);
                mapSupported = true;
            } catch {
            }
        }

        #region Methods

        /// <summary>
        /// Call once, after the activity's content view is set: the FindViewById calls need the
        /// drawer views to exist, and a second call would subscribe DrawerItemClick a second time.
        /// </summary>
        public virtual void Build()
        {
            if (LocalSettings.IsModernApp)
                BuildModern();
            else
                BuildOld();
        }

        private void BuildOld()
        {
            DrawerLayout = Activity.FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
            DrawerList = Activity.FindViewById<ListView>(Resource.Id.leftDrawer);


            SetMenuAdapter();

            DrawerList.ItemClick += DrawerItemClick;
        }

        private void BuildModern()
        {
            BuildOld();

            // Created after BuildOld because it needs DrawerLayout; SyncState makes the toggle
            // icon match the drawer's current open or closed state.
            DrawerToggle = new ActionBarDrawerToggle(Activity, DrawerLayout, 0, 0);
            DrawerLayout.SetDrawerListener(DrawerToggle);
            DrawerToggle.SyncState();
        }


        protected virtual void SetMenuAdapter()
        {
            DrawerList.Adapter = new NavigationDrawerMenuAdapter(GetMenuRanges());
        }

        /// <summary>
        /// Builds one row per id in the resource, with the title looked up in MenuDictionary and
        /// the id stored in Value for the click handler. For example, a resource of "3,1" yields
        /// two rows, id 3 first, each titled by its dictionary string.
        /// </summary>
        protected virtual List<ListViewRow> GetMenuRanges()
        {
            var menuString = Activity.GetString(Resource.String.menuItems);
            // The menu order comes from a comma-separated resource of MenuItem ids; a non-numeric
            // entry throws here and an id absent from MenuDictionary and the base rows throws on lookup.
            var indexes = menuString.Split(',').Select(x => int.Parse(x)).ToList();
            // Only base entries whose key the app's dictionary lacks are added, so an app's own
            // title for a shared id wins; with the base dictionary this adds nothing.
            foreach (var item in BaseMenuDictionary().Where(x => !MenuDictionary.ContainsKey(x.Key)))
            {
                MenuDictionary.Add(item.Key, item.Value);
            }

            var result = new List<ListViewRow>();
            foreach (var index in indexes)
            {
                // The Header id maps to NoStringResource, so header rows get an empty title.
                var stringImage = MenuDictionary[index] != NoStringResource
                        ? Activity.GetString(MenuDictionary[index])
                        : string.Empty;

                result.Add(new ListViewRow(GetRowType(index), stringImage)
                {
                    Value = index
                });
            }

            // Dropping the cache makes the next access rebuild the dictionary, either from the
            // base titles or from an override.
            _menuDictionary = null;
            return result;
        }

        /// <summary>
        /// The Header id yields the ResultText row type, and every other id yields the Header row
        /// type.
        /// </summary>
        private TableRowType GetRowType(int itemId)
        {
            if ((MenuItem)itemId == MenuItem.Header)
                return TableRowType.ResultText;

            return TableRowType.Header;
        }

        protected virtual void DrawerItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The row id is parsed back from the clicked view's Tag, so each row view's Tag must
            // hold its numeric id; ids not handled here fall to the default branch.
            var itemId = int.Parse(e.View.Tag.ToString());
            switch ((MenuItem) itemId)
            {
                case MenuItem.Main:
                    var startPageClicker = new StartPageClicker(Activity);
                    startPageClicker.OnStartPageClick();
                    break;
                case MenuItem.Catalog:
                    OnCatalogMenuClick();
                    break;
                case MenuItem.Basket:
                    // Resolving through TinyIoC lets an app register a subclass in place of
                    // BasketActivity, as with the other resolved screens below; only the resolved
                    // instance's runtime type is used for the intent.
                    StartMenuActivity(TinyIoCContainer.Current.Resolve<BasketActivity>().GetType());
                    break;
                case MenuItem.Map:
                    OnMapMenuClick();
                    break;
                case MenuItem.Rss:
                    StartMenuActivity(typeof(NewsActivity));
                    break;
                case MenuItem.Contacts:
                    StartMenuActivity(TinyIoCContainer.Current.Resolve<ContactsActivity>().GetType());
                    break;
                case MenuItem.Profile:
                    OnProfileMenuClick();
                    break;
                case MenuItem.SelectRegion:
                    StartMenuActivity(TinyIoCContainer.Current.Resolve<RegionsActivity>().GetType());
                    break;
                case MenuItem.QrCodeScanner:
                    OnQrCodeScannerClick();
                    break;
                case MenuItem.MfcCard:
                    // Unlike StartMenuActivity, this leaves the drawer as it is and adds no
                    // SingleTop flag.
                    Activity.StartActivity(typeof(MfcCardActivity));
                    break;
                case MenuItem.ShippingAndPayment:
                    GetInfoArticles();
                    break;
                case MenuItem.Delivery:
                    StartMenuActivity(TinyIoCContainer.Current.Resolve<DeliveryActivity>().GetType());
                    break;
                case MenuItem.PhoneCall:
                    // The base MakePhoneCall returns at once on an empty number, so this row
                    // places a call only through an override.
                    MakePhoneCall("");
                    break;
                case MenuItem.Exit:
                    // Sends the whole task to the background instead of finishing the activity, so
                    // the back stack survives.
                    Activity.MoveTaskToBack(true);
                    break;
                default:
                    // An app's page rows open the articles filed under the page.
                    if (Enum.IsDefined(typeof(BaseMenuItem), itemId) && !Enum.IsDefined(typeof(MenuItem), itemId))
                    {
                        GetInfoArticles(ArticleType.Pages, itemId);
                    }
                    return;
            }
        }

        protected virtual void OnMapMenuClick()
        {
            if (DrawerLayout.IsDrawerOpen(DrawerList))
                DrawerLayout.CloseDrawer(DrawerList);

            var intent = GetMapIntent();
            intent.AddFlags(ActivityFlags.SingleTop);
            Activity.StartActivity(intent);
        }

        protected virtual Intent GetMapIntent()
        {
            return MapActivityLoadFactory.GetMapIntent(mapSupported, Activity);
        }

        protected virtual void OnCatalogMenuClick()
        {
            Intent intent = new Intent(Activity, TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            intent.AddFlags(ActivityFlags.SingleTop);
            Activity.StartActivity(intent);
        }

        protected virtual void OnQrCodeScannerClick()
        {
            BarCodeScanner.ScanCode(Activity, CodeScanTarget.FindProduct);
        }

        protected virtual void OnProfileMenuClick()
        {
            StartMenuActivity(TinyIoCContainer.Current.Resolve<ProfileActivity>().GetType());
        }

        protected virtual void GetInfoArticles()
        {
            // Shipping articles are requested with page id 0.
            GetInfoArticles(ArticleType.Shipping, 0);
        }

        /// <summary>
        /// The articles of the type under the page: one opens as a page, several as a list.
        /// async void: exceptions after the await are not observed by any caller. The cast assumes
        /// the host is a BaseActivity.
        /// </summary>
        protected virtual async void GetInfoArticles(ArticleType type, int pageId)
        {
            if (DrawerLayout.IsDrawerOpen(DrawerList))
                DrawerLayout.CloseDrawer(DrawerList);

            var activity = Activity as BaseActivity;
            activity.StartProgress();

            var articles = new List<ArticleModel>();

            try
            {
                // Any failure of the request is swallowed and leaves the empty list, so the user
                // sees the retry alert below; EndProgress runs either way.
                articles = await ArticleModel.GetList(LocalSettings.CompanyId,
                    LocalSettings.RegionId(activity),
                    type, pageId);
            }
            catch { }

            activity.EndProgress();

            if (articles == null || !articles.Any())
            {
                var alert1 = new Android.App.AlertDialog.Builder(Activity);
                alert1.SetTitle("Ошибка");
                alert1.SetMessage("Повторите попытку позднее");
                alert1.SetNeutralButton("OK", delegate
                {
                });
                alert1.Show();
                return;
            }

            // A single article opens straight in PageActivity with its id and text; two or more go
            // to PagesActivity as JSON in the ArticlesKey extra.
            if (articles.Count == 1)
            {
                PageActivity.StartPageActivity(
                    articles[0].ID, articles[0].Text, activity);
            }
            else
            {
                Intent intent = new Intent(activity, TinyIoCContainer.Current.Resolve<PagesActivity>().GetType());
                intent.PutExtra("ArticlesKey", JsonHelper.Serialize(articles));
                intent.AddFlags(ActivityFlags.SingleTop);
                activity.StartActivity(intent);
            }
        }

        protected void StartMenuActivity(Type type)
        {
            if (DrawerLayout.IsDrawerOpen(DrawerList))
                DrawerLayout.CloseDrawer(DrawerList);

            // If the target activity is already on top of the task, SingleTop reuses it instead of
            // stacking a second copy.
            Intent intent = new Intent(Activity, type);
            intent.AddFlags(ActivityFlags.SingleTop);
            Activity.StartActivity(intent);
        }

        public void OpenNavigationDrawer()
        {
            DrawerLayout.OpenDrawer(DrawerList);
        }

        /// <summary>
        /// Does nothing on tablets. Elsewhere, ActionCall dials at once without showing the dialer,
        /// which Android allows only with the CALL_PHONE permission; a number of 5551234 becomes
        /// the URI tel:5551234.
        /// </summary>
        protected virtual void MakePhoneCall(string number)
        {
            if (string.IsNullOrEmpty(number))
                return;

            if (!LocalSettings.IsTablet(Activity))
            {
                var intent = new Intent(Intent.ActionCall);
                var builder = new StringBuilder();
                builder.Append("tel:");
                builder.Append(number);
                intent.SetData(Android.Net.Uri.Parse(builder.ToString()));
                Activity.StartActivity(intent);
            }
        }

        /// <summary>
        /// Closes the drawer when it is open and opens it otherwise.
        /// </summary>
        public void DrawerMenuClickEvent()
        {
            if (DrawerLayout.IsDrawerOpen(DrawerList))
                DrawerLayout.CloseDrawer(DrawerList);
            else
                OpenNavigationDrawer();
        }

        /// <summary>
        /// Releases only the list adapter, and does nothing if Build has not run.
        /// </summary>
        public void Dispose()
        {
            if (DrawerList != null && DrawerList.Adapter != null)
                DrawerList.Adapter.Dispose();
        }
        #endregion

    }
}
