/*
 * Base activity that every screen builds on. It wraps each screen's content in a shared base
 * layout chosen by LocalSettings flags, then adds the header or toolbar, navigation drawer,
 * no-internet notice and progress overlay, keeps the basket badge current and reports screens to
 * analytics. OnCreate runs first: it sets up the menu creator, the exception hook and statistics,
 * and, when enabled, geofencing and beacons. The subclass's SetContentView call then builds the
 * views, and OnStart tracks the screen and refreshes the basket. OnResume and OnPause switch
 * beacon scanning between foreground and background, and OnDestroy removes the handlers and
 * bindings added earlier. Shared state lives in App.Current: the app-wide beacon manager, the
 * location service and the beacon message callback.
 */
using Android.Widget;
using Android.Views;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.Net;
using System;
using System.Collections.Generic;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.Util;
using TinyIoC;
using Android.Locations;
using Com.Google.Android.Gms.Analytics;
using PushSharp.Client;
using AltBeaconOrg.BoundBeacon;
using Meldevo.Controls;
using Newtonsoft.Json;
using System.Linq;
using Android.Runtime;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Предок всех активити.
    /// </summary>
    [Activity]
    public abstract class BaseActivity : AppCompatActivity, IBeaconConsumer
    {
        /// <summary>
        /// Bound in IBeaconPrepare and unbound in OnDestroy. Each lifecycle step that uses it first
        /// checks LocalSettings.IsBeaconEnabled, so it stays null when beacons are off.
        /// </summary>
        public BeaconManager IBeaconManager { get; set; }
        /// <summary>
        /// Created in IBeaconPrepare and handed to the manager in OnBeaconServiceConnect.
        /// </summary>
        public MonitorNotifier MonitorNotifier { get; set; }
        /// <summary>
        /// Its DidRangeBeaconsInRegionComplete event feeds RangingBeaconsInRegion.
        /// </summary>
        public RangeNotifier RangeNotifier { get; set; }
        /// <summary>
        /// App-wide instance taken from App.Current in the constructor. OnStart points its
        /// ShowMessageAction at this activity, so the most recently started activity shows beacon
        /// messages.
        /// </summary>
        protected AppBeaconManager AppBeaconManager;

        /// <summary>
        /// Maps the two OrientationStrings values to their ScreenOrientation; filled only in the
        /// constructor.
        /// </summary>
        private Dictionary<string, ScreenOrientation> orientations;

        /// <summary>
        /// Индикатор прогресса.
        /// </summary>
        private View ProgressBar;

        /// <summary>
        /// Tag for the Log.Debug lines written by the three location provider handlers.
        /// </summary>
        private const string LogTag = "location service";

        /// <summary>
        /// Created only in modern apps by InitMenuCreator. It builds and handles the options menu
        /// and is disposed in OnDestroy.
        /// </summary>
        private MenuSearchCreator _menuCreator;

        /// <summary>
        /// Resolved in NavigationDrawerSetup for drawer and modern apps. OnPostCreate,
        /// OnConfigurationChanged and OnOptionsItemSelected use it in modern apps, so the subclass
        /// must call SetContentView in its OnCreate.
        /// </summary>
        private NavigationDrawerManager _navigationDrawerManager;

        /// <summary>
        /// Created in OnCreate with this activity.
        /// </summary>
        protected MatManager _matManager;

        /// <summary>
        /// Reads only App.Current and fills the orientation map; everything that needs a Context
        /// waits for OnCreate.
        /// </summary>
        protected BaseActivity()
        {
            AppBeaconManager = App.Current.AppBeaconManager;
            orientations = new Dictionary<string, ScreenOrientation>
            {
                { OrientationStrings.Portrait, ScreenOrientation.Portrait },
                { OrientationStrings.Landscape, ScreenOrientation.Landscape }
            };
        }

        /// <summary>
        /// Reports a caught exception with this activity as context; unlike the unhandled-exception
        /// handler it does not finish the activity.
        /// </summary>
        public void SendExceptionOnServer(Exception ex)
        {
            HandleException(this, ex);
        }

        /// <summary>
        /// ImageButton корзины. Нужен для обновления количаства товаров в корзине.
        /// </summary>
        protected ImageButton BasketButton;

        /// <summary>
        /// Created in SetContentView only when LocalSettings.IsBottomBar is set.
        /// </summary>
        private BottomBarManager _bottomBarManager;

        #region Properties
        /// <summary>
        /// Установить в true, если это активити не требует интернета и будет работать без него.
        /// По умолчанию: false.
        /// </summary>
        public bool WorkWithoutInternet { get; set; }
        /// <summary>
        /// Заголовок страницы.
        /// </summary>
        public LinearLayout HeaderLayout { get; set; }
        /// <summary>
        /// Главный layout.
        /// </summary>
        public ViewGroup RootLayout { get; protected set; }
        /// <summary>
        /// Контентный layout.
        /// </summary>
        public ViewGroup ContentLayout { get; protected set; }

        /// <summary>
        /// True between OnResume and OnPause; ShowBeaconNotification uses it to choose between an
        /// in-app dialog and a system notification.
        /// </summary>
        public bool IsActivityVisible { get; set; }

        /// <summary>
        /// When true, UpdateBasketCount hides the count badge even if the basket has items.
        /// </summary>
        protected bool HideBasket { get; set; }
        protected bool HideFilter { get; set; }
        #endregion

        #region OnCreate and son
        /// <summary>
        /// The activity's own content view is the base layout from GetBaseLayout, and layoutResID
        /// is inflated into ContentLayout by BuildScreen. RootLayout, HeaderLayout and
        /// ContentLayout must be found before BuildScreen adds views to them. CheckFromPush runs
        /// last, after the screen is built.
        /// </summary>
        public override void SetContentView(int layoutResID)
        {
            int baseLayout = GetBaseLayout();
            base.SetContentView(baseLayout);
            // Created before the view lookups and screen build.
            if (LocalSettings.IsBottomBar)
            {
                _bottomBarManager = BottomBarManager.CreateInstance(this, null);
            }
            // Looked up from the DecorView because the base layout, not the screen's layout, holds
            // mainLayout.
            RootLayout = Window.DecorView.FindViewById<ViewGroup>(Resource.Id.mainLayout);
            // Modern layouts have no header, so HeaderLayout stays null there; the header methods
            // check IsModernApp before using it.
            if (!LocalSettings.IsModernApp)
            {
                HeaderLayout = RootLayout.FindViewById<LinearLayout>(Resource.Id.headerLayout);
            }
            ContentLayout = RootLayout.FindViewById<LinearLayout>(Resource.Id.contentLayout);
            BuildScreen(layoutResID);
            ToolbarSetup();
            NavigationDrawerSetup();
            CheckFromPush();
        }

        /// <summary>
        /// Modern apps use MainLayoutBottomBar or MainLayoutModernApp, depending on IsBottomBar.
        /// Other apps use NavigationDrawerMainLayout or MainLayout, depending on
        /// IsNavigationDrawerApp. Example: IsModernApp false and IsNavigationDrawerApp true give
        /// NavigationDrawerMainLayout.
        /// </summary>
        public virtual int GetBaseLayout()
        {
            if (LocalSettings.IsModernApp)
            {
                return LocalSettings.IsBottomBar ? Resource.Layout.MainLayoutBottomBar : Resource.Layout.MainLayoutModernApp;
            }

            return LocalSettings.IsNavigationDrawerApp ? Resource.Layout.NavigationDrawerMainLayout : Resource.Layout.MainLayout;
        }

        /// <summary>
        /// Modern apps only. The toolbar becomes the support action bar with an up arrow, and
        /// tapping anywhere on the toolbar goes to the start page through StartPageClicker.
        /// </summary>
        protected virtual void ToolbarSetup()
        {
            if (LocalSettings.IsModernApp)
            {
                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.Click += (s, e) => new StartPageClicker(this).OnStartPageClick();
            }
        }

        /// <summary>
        /// The manager is resolved with the named parameter "activity" bound to this activity and
        /// built once per SetContentView call.
        /// </summary>
        private void NavigationDrawerSetup()
        {
            if(LocalSettings.IsNavigationDrawerApp || LocalSettings.IsModernApp)
            {
                _navigationDrawerManager = TinyIoCContainer.Current.Resolve<NavigationDrawerManager>(new NamedParameterOverloads { { "activity", this } });
                _navigationDrawerManager.Build();
            }
        }

        /// <summary>
        /// Сборка layout.
        /// </summary>
        /// <param name="layoutResID">Ресурс с разметкой контента.</param>
        protected virtual void BuildScreen(int layoutResID)
        {
            // The old-style top header is added only when the app is neither one-header nor
            // modern.
            if (!(LocalSettings.IsOneHeaderApp) && !LocalSettings.IsModernApp)
            {
                AddTopHeader();
            }

            // AppConst.EmptyContent lets a subclass get the base layout and overlays with no
            // content view of its own.
            if (layoutResID != AppConst.EmptyContent)
            {
                // Inflating with a null parent drops the root's layout attributes, and AddView
                // then gives the view default params. These are widened here so the content fills
                // ContentLayout.
                View contentView = LayoutInflater.Inflate(layoutResID, null);
                ContentLayout.AddView(contentView);

                contentView.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
                contentView.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            }

            // Screens marked WorkWithoutInternet skip both the connectivity check and the progress
            // overlay, so ProgressBar stays null on them.
            if (WorkWithoutInternet)
                return;

            var cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            // With no active network or no connection, the notice is inserted at index 0 above the
            // content; the content view itself stays in place.
            if (activeNetwork == null || !activeNetwork.IsConnected)
            {
                //Сообщение об ошибке интернета.
                View noconnectionView = LayoutInflater.Inflate(Resource.Layout.NoInternetConnectionLayout, null);
                noconnectionView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

                ContentLayout.AddView(noconnectionView, 0);
            }


            // An existing progressBarLayout in the window is reused, so a second BuildScreen adds
            // no second overlay. Otherwise the overlay is added to the DecorView and covers the
            // whole window.
            ProgressBar = Window.DecorView.FindViewById(Resource.Id.progressBarLayout);
            if (ProgressBar == null)
            {
                //Индикатор прогресса.
                ProgressBar = LayoutInflater.Inflate(Resource.Layout.ProgressBarLayout, null);
                ((FrameLayout)Window.DecorView).AddView(ProgressBar);
            }
        }

        /// <summary>
        /// Builds the old-style title bar in HeaderLayout: optional search, the menu button, an
        /// optional title image that goes home, and an optional basket button.
        /// </summary>
        protected virtual void AddTopHeader()
        {
            if (!LocalSettings.IsModernApp)
            {
                View view = LayoutInflater.Inflate(Resource.Layout.TitleLayout, null);
                AddSearchToTopHeader(view);

                view.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                HeaderLayout.AddView(view);
                // menuButton must exist in TitleLayout; titleImageView and actionBasketButton are
                // optional and null-checked.
                view.FindViewById<ImageButton>(Resource.Id.menuButton).Click += OnShowMenu;
                var titleBtn = view.FindViewById<ImageView>(Resource.Id.titleImageView);
                if (titleBtn != null)
                    titleBtn.Click += OnTitleClick;
                BasketButton = view.FindViewById<ImageButton>(Resource.Id.actionBasketButton);
                if (BasketButton != null)
                    BasketButton.Click += OnBasketClick;
            }
        }

        /// <summary>
        /// Search is added only when both AllowSetSearchMenu and IsSearchOnTitleEnabled are set. It
        /// goes at index 0 of the header's searchContainer, which the view must contain.
        /// </summary>
        protected void AddSearchToTopHeader(View view)
        {
            if (LocalSettings.AllowSetSearchMenu)
            {
                var searchView = (SearchView)LayoutInflater.Inflate(Resource.Layout.SearchViewLayout, null);
                if ((searchView) != null)
                {
                    if (LocalSettings.IsSearchOnTitleEnabled)
                    {
                        view.FindViewById<ViewGroup>(Resource.Id.searchContainer).AddView(searchView, 0);
                        searchView.Visibility = ViewStates.Visible;
                        SearchViewExtension.SetTitleSearchStyle(searchView, this);
                        SearchViewExtension.Set(searchView, this);
                    }

                }
            }
        }

        /// <summary>
        /// The target type comes from resolving an instance through TinyIoC and taking its runtime
        /// type, so a registered subclass replaces the basket screen. ClearTop closes the screens
        /// above an existing basket instead of stacking a new one.
        /// </summary>
        protected void OnBasketClick(object sender, EventArgs e)
        {
            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<BasketActivity>().GetType());
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }

        /// <summary>
        /// Сборка layout.
        /// </summary>
        public void SetSearchView()
        {
            // Old-style header search needs both flags and is appended after any existing header
            // views.
            if (!LocalSettings.IsModernApp && LocalSettings.AllowSetSearchMenu)
            {
                if (LocalSettings.IsSearchOnHeaderEnabled)
                {
                    SearchView searchView = new SearchView(this);
                    searchView.Set(this);
                    searchView.CustomSearch(this);
                    HeaderLayout.AddView(searchView);
                }
            }
        }

        /// <summary>
        /// Page header of the older screens: the main screen shows the logo header, the others
        /// their title.
        /// </summary>
        protected void SetCustomTitle(bool isMainScreen)
        {
            if (isMainScreen)
                AddPageHeader();
            else
                AddPageHeader(Title);
        }

        /// <summary>
        /// Sets the app's custom font (LocalSettings.CustomFont) on every text of the screen.
        /// </summary>
        protected void OverrideFont()
        {
            // Applies to the RootLayout tree, so it must run after SetContentView has set
            // RootLayout.
            OverrideFont(this, RootLayout, LocalSettings.CustomFont(this));
        }

        /// <summary>
        /// Sets the font file from the assets on the view and on every text view inside it; a null
        /// font path keeps the system font.
        /// </summary>
        public static void OverrideFont(Context context, View view, string fontPath)
        {
            if (fontPath == null)
                return;

            // Buttons and edit fields derive from TextView and get the font too. A new Typeface is
            // created from the assets for each text view.
            if (view is TextView textView)
            {
                textView.Typeface = Android.Graphics.Typeface.CreateFromAsset(context.Assets, fontPath);
            }
            else if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    OverrideFont(context, group.GetChildAt(i), fontPath);
                }
            }
        }

        /// <summary>
        /// Old-style screens get a header with an empty title. Modern screens show the title
        /// drawable as the action bar logo instead of text, which needs the action bar set by
        /// ToolbarSetup.
        /// </summary>
        public virtual void AddPageHeader()
        {
            if (!LocalSettings.IsModernApp)
                AddPageHeader(string.Empty);
            else
            {
                var actionBar = SupportActionBar;

                actionBar.SetDisplayShowTitleEnabled(false);
                actionBar.SetLogo(Resource.Drawable.title);
                actionBar.Title = string.Empty;
                actionBar.SetDisplayUseLogoEnabled(true);
            }
        }

        /// <summary>
        /// Сборка layout.
        /// </summary>
        public virtual void AddPageHeader(string title)
        {
            // Old-style screens get a new header view appended on each call. Modern screens show
            // the title text in the action bar with the logo turned off.
            if (!LocalSettings.IsModernApp)
            {
                var view = GetTitleView(title);
                HeaderLayout.AddView(view);
            }
            else
            {
                var actionBar = SupportActionBar;
                actionBar.SetDisplayShowTitleEnabled(true);
                actionBar.Title = title;
                actionBar.SetDisplayUseLogoEnabled(false);
            }
        }

        /// <summary>
        /// Normal apps use the plain page header. One-header apps use a single bar that carries the
        /// basket button, a back or menu button and optional search. Both layouts must contain
        /// titleTextView.
        /// </summary>
        protected View GetTitleView(string title)
        {
            View view = null;
            if (!LocalSettings.IsOneHeaderApp)
            {
                view = LayoutInflater.Inflate(Resource.Layout.PageHeaderLayout, null);
            }
            else
            {
                view = LayoutInflater.Inflate(Resource.Layout.SingleTitleLayout, null);
                view.FindViewById<View>(Resource.Id.actionBasketButton).Click += OnBasketClick;

                // The back button takes the menu button's place and runs the normal back
                // navigation.
                if (LocalSettings.IsBackHeaderButton)
                {
                    view.FindViewById<View>(Resource.Id.menuButton).Visibility = ViewStates.Gone;

                    var backButton = view.FindViewById<View>(Resource.Id.backButton);
                    backButton.Visibility = ViewStates.Visible;
                    backButton.Click += (s, e) => OnBackPressed();
                }
                else
                {
                    view.FindViewById<View>(Resource.Id.menuButton).Click += OnShowMenu;
                }

                if (LocalSettings.AddSearchInOneHeaderApp)
                {
                    AddSearchToTopHeader(view);
                }
            }
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = title;

            return view;
        }

        /// <summary>
        /// Update page header layout.
        /// </summary>
        protected void UpdatePageHeader(string title)
        {
            // Changes only the first header child that contains titleTextView; it needs
            // HeaderLayout, so it serves old-style screens.
            for (int i = 0; i < HeaderLayout.ChildCount; i++)
            {
                var titleTextView = HeaderLayout.GetChildAt(i).FindViewById<TextView>(Resource.Id.titleTextView);
                if (titleTextView != null)
                {
                    titleTextView.Text = title;
                    break;
                }
            }
        }

        /// <summary>
        /// Handle user MENU button clicked.
        /// Resolve the MenuFragment.
        /// </summary>
        private void MenuFragmentReslove()
        {
            // The fragment is resolved with the named parameter "context" and shown under the tag
            // "menuBuilder". Any exception here is caught and dropped, so the menu simply does not
            // appear.
            try
            {
                var menu = TinyIoCContainer.Current.Resolve<MenuFragment>(new NamedParameterOverloads { { "context", this } });
                menu.Show(SupportFragmentManager, "menuBuilder");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Обработка нажатий клавиши Меню.
        /// </summary>
        /// <param name="keyCode">Код нажатой клавиши.</param>
        /// <param name="e">Событие нажатие.</param>
        /// <returns>Результат.</returns>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // The Menu key opens the drawer or the menu fragment. It is still passed to the base
            // class afterward, so default key handling also runs.
            if (keyCode == Keycode.Menu)
            {
                if (LocalSettings.IsNavigationDrawerApp || LocalSettings.IsModernApp)
                {
                    _navigationDrawerManager.DrawerMenuClickEvent();
                }
                else
                {
                    MenuFragmentReslove();
                }
            }

            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Включение прогресса загрузки.
        /// </summary>
        public void StartProgress()
        {
            // Marshals to the UI thread so it can be called from background work. A screen whose
            // BuildScreen adds no progress overlay shows none.
            RunOnUiThread(() => { if (ProgressBar != null) ProgressBar.Visibility = ViewStates.Visible; });
        }

        /// <summary>
        /// Выключение прогресса загрузки.
        /// </summary>
        public void EndProgress()
        {
            RunOnUiThread(() => { if (ProgressBar != null) ProgressBar.Visibility = ViewStates.Gone; });
        }


        /// <summary>
        /// The badge is skipped when basketLayout exists but is hidden, or when there is no badge
        /// view. It shows when the basket isn't hidden, the count is above zero or AlwaysShowBasket
        /// is set, and the text view exists. Example: count 0 with AlwaysShowBasket gives a visible
        /// badge reading "0". With HasManyBasketStates, UpdateBasketState(0) then makes that text
        /// Invisible while its container stays Visible.
        /// </summary>
        public virtual void UpdateBasketCount()
        {
            var basketLayout = FindViewById<ViewGroup>(Resource.Id.basketLayout);
            if (basketLayout != null && basketLayout.Visibility == ViewStates.Gone)
                return;

            var inBasketCountView = FindViewById<ViewGroup>(Resource.Id.inBasketCountView);
            if (inBasketCountView == null)
                return;

            var basket = BasketHelper.Basket(this);
            var count = basket.Quantity;
            var cartCountText = FindViewById<TextView>(Resource.Id.inBasketCountText);
            if (!HideBasket && (count > 0 || LocalSettings.AlwaysShowBasket) && cartCountText != null)
            {
                inBasketCountView.Visibility = ViewStates.Visible;
                cartCountText.Text = count.ToString();
            }
            else
            {
                inBasketCountView.Visibility = ViewStates.Gone;
            }

            if (LocalSettings.HasManyBasketStates)
            {
                UpdateBasketState(count);
            }
        }

        /// <summary>
        /// A count of 0 gives Default and any other count gives NotEmpty. The state sets the basket
        /// icon and is stored in shared prefs; actionBasketButton and inBasketCountText must exist.
        /// </summary>
        private void UpdateBasketState(int productsCount)
        {
            var basketState = productsCount == 0 ? BasketState.Default : BasketState.NotEmpty;
            FindViewById<ImageButton>(Resource.Id.actionBasketButton).SetImageDrawable(BasketHelper.GetBasketStateDrawable(basketState));
            FindViewById<TextView>(Resource.Id.inBasketCountText).Visibility = productsCount == 0 ? ViewStates.Invisible : ViewStates.Visible;

            SharedPrefsHelper.SetBasketState(basketState);
        }

        /// <summary>
        /// Undoes what OnCreate, SetContentView and IBeaconPrepare set up.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (LocalSettings.IsModernApp && _menuCreator != null)
            {
                _menuCreator.Dispose();
            }

            if (LocalSettings.IsNavigationDrawerApp && _navigationDrawerManager != null)
            {
                _navigationDrawerManager.Dispose();
            }

            // Removing a freshly built delegate works because delegates compare by target and
            // method, so it matches the one added in OnCreate.
            AndroidEnvironment.UnhandledExceptionRaiser -= new EventHandler<RaiseThrowableEventArgs>(AndroidEnvironment_UnhandledExceptionRaiser);

            // The location handlers added in OnCreate and OnLocationServiceConnected go too, so
            // the process-wide App and service keep no destroyed activity.
            App.Current.LocationServiceConnected -= OnLocationServiceConnected;
            // The service may never have connected, in which case no handlers were added.
            if (App.Current.LocationService != null)
            {
                App.Current.LocationService.ProviderDisabled -= HandleProviderDisabled;
                App.Current.LocationService.ProviderEnabled -= HandleProviderEnabled;
                App.Current.LocationService.StatusChanged -= HandleStatusChanged;
            }

            // Drawables keep their view as a callback, and the view keeps this activity. Clearing
            // the callbacks and removing children breaks those links before a garbage collection
            // is forced.
            if (RootLayout != null)
            {
                UnBindDrawables(RootLayout);
                System.GC.Collect();
            }

            // Unbinds only if IBeaconPrepare's bind is still in place.
            if (LocalSettings.IsBeaconEnabled(this))
            {
                if (IBeaconManager.IsBound(this))
                    IBeaconManager.Unbind(this);
            }
        }

        /// <summary>
        /// The screen name starts as "Android#&lt;region name&gt;#&lt;Title&gt;". With
        /// UseTwoAnalytics the second tracker gets the class name with every "Activity" removed,
        /// e.g. BasketActivity gives "Android#&lt;region name&gt;#Basket". The main tracker always
        /// receives the Title form.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            string title = $"Android#{LocalSettings.Region(this).Name}#{Title}";

            if (LocalSettings.UseTwoAnalytics)
            {
                title = this.GetType().Name;
                if (title.Contains("Activity"))
                {
                    title = title.Replace("Activity", string.Empty);
                }
                SecondGAnalytic.Instance.TrackScreen($"Android#{LocalSettings.Region(this).Name}#{title}");
            }

            // Each start points the shared beacon callback at this activity, so messages go to the
            // screen most recently started.
            App.Current.AppBeaconManager.ShowMessageAction = (message) => { ShowBeaconNotification(message); };
            AppGAnalytic.Instance.TrackScreen($"Android#{LocalSettings.Region(this).Name}#{Title}");
            UpdateBasketCount();
        }

        protected override void OnResume()
        {
            // Marks the screen visible for ShowBeaconNotification.
            base.OnResume();
            IsActivityVisible = true;

            // A bound manager scans in foreground mode while the screen is shown.
            if (LocalSettings.IsBeaconEnabled(this))
            {
                if (IBeaconManager.IsBound(this))
                    IBeaconManager.SetBackgroundMode(false);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Marks the screen hidden for ShowBeaconNotification.
            IsActivityVisible = false;

            // A bound manager switches to background scanning when the screen is no longer in
            // front.
            if (LocalSettings.IsBeaconEnabled(this))
            {
                if (IBeaconManager.IsBound(this))
                    IBeaconManager.SetBackgroundMode(true);
            }
        }

        /// <summary>
        /// Runs before the subclass's SetContentView, so nothing here touches views. Statistics get
        /// the platform, Android ID, SDK level as a string, app version name, company id and region
        /// id.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var o = LocalSettings.GetOrientationTypes;

            InitMenuCreator();
            _matManager = new MatManager(this);

            AndroidEnvironment.UnhandledExceptionRaiser += new EventHandler<RaiseThrowableEventArgs>(AndroidEnvironment_UnhandledExceptionRaiser);

            WebServiceStatistics.Initialize(
                                            PlatformTypes.GoogleAndroid,
                                            Android.Provider.Settings.Secure.GetString(this.ContentResolver, Android.Provider.Settings.Secure.AndroidId),
                                            ((int)Android.OS.Build.VERSION.SdkInt).ToString(),
                                            PackageManager.GetPackageInfo(PackageName, 0).VersionName,
                                            LocalSettings.CompanyId,
                                            LocalSettings.Region(this).Id
                                           );

            // Geofencing waits for the app's location service to connect;
            // OnLocationServiceConnected then subscribes to its events.
            if (LocalSettings.IsGeofencingEnabled(this))
            {
                App.Current.LocationServiceConnected += OnLocationServiceConnected;
            }

            // IBeaconPrepare binds the manager, and the library then calls OnBeaconServiceConnect.
            if (LocalSettings.IsBeaconEnabled(this))
            {
                IBeaconPrepare();
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Creator's init function. The creator supports man menu.
        /// </summary>
        private void InitMenuCreator()
        {
            // Only modern apps use the menu creator from the registered MenuFactory.
            if (!LocalSettings.IsModernApp) return;
            var factory = TinyIoCContainer.Current.Resolve<MenuFactory>();
            _menuCreator = factory.CreateMenu(this);
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            // Syncing after restore makes the drawer toggle icon match whether the drawer is open.
            base.OnPostCreate(savedInstanceState);
            if (LocalSettings.IsModernApp)
                _navigationDrawerManager.DrawerToggle.SyncState();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Keeps the drawer toggle in step with rotation and other configuration changes.
            if (LocalSettings.IsModernApp)
                _navigationDrawerManager.DrawerToggle.OnConfigurationChanged(newConfig);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The creator fills the menu before the base call decides whether it is shown.
            if (LocalSettings.IsModernApp)
            {
                _menuCreator.CreateMenu(menu);
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (LocalSettings.IsModernApp)
            {
                // The drawer toggle consumes the home button first. Other items go to the menu
                // creator, and the base result is still returned.
                if (_navigationDrawerManager.DrawerToggle != null && _navigationDrawerManager.DrawerToggle.OnOptionsItemSelected(item))
                {
                    return true;
                }

                _menuCreator.HandleClick(item);
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Verifies if the triggering event was an push notification
        /// </summary>
        private void CheckFromPush()
        {
            // Only activities implementing IPushActivity react to a launch whose intent has
            // "is_loaded_from_push" set.
            bool isFromPush = Intent.GetBooleanExtra("is_loaded_from_push", false);
            if (isFromPush)
            {
                var pushActivity = this as IPushActivity;
                if (pushActivity == null)
                    return;

                pushActivity.LoadFromPush();
            }


        }

        /// <summary>
        /// Adds the provider and status handlers once the service exists; OnDestroy removes them.
        /// </summary>
        private void OnLocationServiceConnected(object sender, ServiceConnectedEventArgs e)
        {
            App.Current.LocationService.ProviderDisabled += HandleProviderDisabled;
            App.Current.LocationService.ProviderEnabled += HandleProviderEnabled;
            App.Current.LocationService.StatusChanged += HandleStatusChanged;
        }

        protected void OnShowMenu(object sender, EventArgs e)
        {
            // Same branching as the Menu key: drawer apps toggle the drawer, others show the menu
            // fragment.
            if (LocalSettings.IsNavigationDrawerApp || LocalSettings.IsModernApp)
            {
                _navigationDrawerManager.DrawerMenuClickEvent();
            }
            else
            {
                MenuFragmentReslove();
            }
        }

        /// <summary>
        /// Убиваем все drawable, чтобы избежать leaks.
        /// </summary>
        /// <param name="view">ViewGroup дочерних элементов.</param>
        private void UnBindDrawables(View view)
        {
            //Для ViewGroup убиваем фон.
            if (view.Background != null)
            {
                // Clears the background callback on every view in the tree, not only on groups.
                view.Background.SetCallback(null);
            }

            // Children are cleaned first, then removed from the group.
            if (view is ViewGroup)
            {
                //Рекурсивно чистим дочерние элементы.
                for (int i = 0; i < ((ViewGroup)view).ChildCount; i++)
                {
                    UnBindDrawables(((ViewGroup)view).GetChildAt(i));
                }

                // AdapterView does not support RemoveAllViews and throws on it, so its children
                // are cleaned but left attached.
                if (view is AdapterView)
                    return;

                ((ViewGroup)view).RemoveAllViews();
            }
        }

        /// <summary>
        /// Reports the unhandled exception with package name, version name and "device - model",
        /// then finishes this activity. Handled is not set here.
        /// </summary>
        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            var info = new AndroidExceptionIndicator.InfoParams()
            {
                AppName = PackageName,
                AppVersion = PackageManager.GetPackageInfo(PackageName, 0).VersionName,
                DeviceName = Build.Device + " - " + Build.Model
            };
            AndroidExceptionIndicator.HandleExeption(e, info);
            Finish();
        }

        /// <summary>
        /// Same report as the unhandled-exception handler, but the activity keeps running.
        /// </summary>
        public void HandleException(Exception e)
        {
            var info = new AndroidExceptionIndicator.InfoParams()
            {
                AppName = PackageName,
                AppVersion = PackageManager.GetPackageInfo(PackageName, 0).VersionName,
                DeviceName = Build.Device + " - " + Build.Model
            };
            AndroidExceptionIndicator.HandleExeption(new RaiseThrowableEventArgs(e), info);
        }

        /// <summary>
        /// Static form for callers that have only a Context.
        /// </summary>
        public static void HandleException(Context context, Exception e)
        {
            var info = new AndroidExceptionIndicator.InfoParams()
            {
                AppName = context.PackageName,
                AppVersion = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName,
                DeviceName = Build.Device + " - " + Build.Model
            };
            AndroidExceptionIndicator.HandleExeption(new RaiseThrowableEventArgs(e), info);
        }

        protected void OnTitleClick(object sender, EventArgs e)
        {
            Intent intent;
            // With UseStartScreen the title goes to the start screen, otherwise to categories;
            // both targets are resolved through TinyIoC and opened with ClearTop and NewTask.
            if (LocalSettings.UseStartScreen)
            {
                intent = new Intent(this, TinyIoCContainer.Current.Resolve<StartActivity>().GetType());
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                StartActivity(intent);
            }
            else
            {
                intent = new Intent(this, TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                StartActivity(intent);
            }
        }

        /// <summary>
        /// The three location handlers only write debug log lines.
        /// </summary>
        public void HandleProviderDisabled(object sender, ProviderDisabledEventArgs e)
        {
            Log.Debug(LogTag, "Location provider disabled event raised");
        }

        public void HandleProviderEnabled(object sender, ProviderEnabledEventArgs e)
        {
            Log.Debug(LogTag, "Location provider enabled event raised");
        }

        public void HandleStatusChanged(object sender, StatusChangedEventArgs e)
        {
            Log.Debug(LogTag, "Location status changed, event raised");
        }

        protected void CreateBasketPush()
        {
            // Alarms are scheduled only when stored shop settings exist and list at least one
            // basket notification.
            var shopSettings = InternalStorage.Get<ShopSettings>(this, AppConst.ShopSettingConst);
            if (shopSettings != null && shopSettings.PushBasketNotificationItems != null &&
                shopSettings.PushBasketNotificationItems.Count > 0)
            {
                CreateAlarm(shopSettings);
            }
        }

        /// <summary>
        /// For each item an elapsed-time wakeup alarm is set MinutesDelay minutes after now.
        /// Example: MinutesDelay 30 gives now plus 1,800,000 ms. The alarm broadcasts the item's
        /// text to AlarmReceiver.
        /// </summary>
        protected void CreateAlarm(ShopSettings res)
        {
            foreach (var pushItem in res.PushBasketNotificationItems)
            {
                long triggerTime = SystemClock.ElapsedRealtime();
                var alarmManager = (AlarmManager)GetSystemService(AlarmService);
                var intent = new Intent(this, typeof(AlarmReceiver));
                intent.PutExtra(AppConst.PushBasketMessage, pushItem.Text);
                PendingIntent pendingIntent = PendingIntent.GetBroadcast(this, 0, intent, PendingIntentFlags.UpdateCurrent);
                alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, triggerTime + (pushItem.MinutesDelay * 60000),
                    pendingIntent);
            }
        }

        /// <summary>
        /// Replaces whatever is in the container with the support-library fragment and commits.
        /// </summary>
        protected void ChangeSupportFragment(int containerId, Android.Support.V4.App.Fragment f)
        {
            var fragTrasaction = SupportFragmentManager.BeginTransaction();
            fragTrasaction.Replace(containerId, f);
            fragTrasaction.Commit();
        }

        public void TrackOnSearch(string query)
        {
        }

        /// <summary>
        /// Same replace-and-commit for platform fragments through FragmentManager.
        /// </summary>
        public void ChangeFragment(int containerId, Android.App.Fragment f)
        {
            var fragTrasaction = FragmentManager.BeginTransaction();
            fragTrasaction.Replace(containerId, f);
            fragTrasaction.Commit();
        }

        #endregion

        #region BeaconManager(Geofencing)
        /// <summary>
        /// Called by the beacon library after Bind in IBeaconPrepare. It sets the scan periods and
        /// notifiers, then fetches beacons for the company, region and last saved coordinates. The
        /// list is stored in the app's BeaconDeviceInfo before one region per beacon UUID is
        /// watched.
        /// </summary>
        public async void OnBeaconServiceConnect()
        {
            if (!LocalSettings.IsBeaconEnabled(this))
                return;
            if (IBeaconManager == null)
                return;

            IBeaconManager.SetForegroundBetweenScanPeriod(LocalSettings.GetForegroundBetweenScanPeriod(this));
            IBeaconManager.SetBackgroundScanPeriod(LocalSettings.GetBackgroundScanPeriod(this));
            IBeaconManager.SetMonitorNotifier(MonitorNotifier);
            IBeaconManager.SetRangeNotifier(RangeNotifier);
            var beacons = await BeaconRegionModel.GetBeacons(LocalSettings.CompanyId, LocalSettings.RegionId(this), GetLastCoordinates().Latitude, GetLastCoordinates().Longtitude);
            App.Current.AppBeaconManager.BeaconDeviceInfo.UpdateBeacons(beacons);
            App.Current.AppBeaconManager.BeaconDeviceInfo.InvalidateMonitoringStatusAll();
            App.Current.AppBeaconManager.BeaconDeviceInfo.Save();

            foreach (var beacon in beacons)
            {
                // Major and minor are null, so each region matches every beacon with that UUID
                // under the configured ranging ID.
                var monitoringRegion = new AltBeaconOrg.BoundBeacon.Region(LocalSettings.GetRangingID(this), Identifier.Parse(beacon.UUID), null, null);
                var rangingRegion = new AltBeaconOrg.BoundBeacon.Region(LocalSettings.GetRangingID(this), Identifier.Parse(beacon.UUID), null, null);

                IBeaconManager.StartMonitoringBeaconsInRegion(monitoringRegion);
                IBeaconManager.StartRangingBeaconsInRegion(rangingRegion);
			}
        }

        /// <summary>
        /// Reads the JSON saved under "LAST_COORDINATES"; a missing or empty value gives a default
        /// Coordinates.
        /// </summary>
        protected Coordinates GetLastCoordinates()
        {
            var lastCoords = SharedPrefsHelper.GetString("LAST_COORDINATES");
            if (!string.IsNullOrEmpty(lastCoords))
            {
                return JsonConvert.DeserializeObject<Coordinates>(lastCoords);
            }
            else
            {
                return new Coordinates();
            }
        }

        /// <summary>
        /// Creates the notifiers, takes the app-wide manager and adds a parser for the configured
        /// beacon layout. Bind then triggers OnBeaconServiceConnect, and the range handler is
        /// attached afterward.
        /// </summary>
        protected void IBeaconPrepare()
        {
            RangeNotifier = new RangeNotifier();
            MonitorNotifier = new MonitorNotifier();
            IBeaconManager = BeaconManager.GetInstanceForApplication(this);
            var beaconParser = new BeaconParser();
            beaconParser.SetBeaconLayout(LocalSettings.GetBeaconParserLayout(this));
            try
            {
                IBeaconManager.BeaconParsers.Add(beaconParser);
            }
            catch (Exception ex)
            {
                // A failure to add the parser is written to the console, and binding still goes
                // ahead.
                Console.WriteLine($"Error: can't add beacon parser ({ex.Message})");
            }
            IBeaconManager.Bind(this);


            RangeNotifier.DidRangeBeaconsInRegionComplete += (sender, e) => { RangingBeaconsInRegion(e); };
        }

        /// <summary>
        /// Reports each ranged beacon's proximity in turn, awaiting one send before starting the
        /// next.
        /// </summary>
        protected async void RangingBeaconsInRegion(RangeEventArgs e)
        {
            if (e.Beacons.Count > 0)
            {
                foreach (var beacon in e.Beacons)
                {
                    await AppBeaconManager.SendBeaconChangeProximity(beacon, e.Region, LocalSettings.CompanyId,
                        LocalSettings.RegionId(this));
                }
            }
        }

        /// <summary>
        /// A null message is ignored. A visible screen shows the text in a dialog; otherwise a
        /// system notification appears with no tap action.
        /// </summary>
        public void ShowBeaconNotification(BeaconMessageModel message)
        {
            if (message == null)
                return;

            if (IsActivityVisible)
            {
                this.ShowMessageDialog(message.NotificationText);
            }
            else
            {
                PendingIntent pendingIntent = null;
                ProcessedNotification(message.Name, message.NotificationText, pendingIntent);
            }
        }

        /// <summary>
        /// Builds an expandable big-text notification with the default sound and the optional tap
        /// intent. It is posted under a random id, so notifications normally don't replace each
        /// other.
        /// </summary>
        public void ProcessedNotification(string title, string message, PendingIntent pendingIntent = null)
        {
            var builder = new Notification.BigTextStyle();
            builder.BigText(message);
            Notification.Builder builderNotification = new Notification.Builder(Android.App.Application.Context)
                .SetContentTitle(title)
                .SetStyle(builder)
                .SetDefaults(NotificationDefaults.Sound)
                .SetSmallIcon(Resource.Drawable.ico_notification);
            if (pendingIntent != null)
            {
                builderNotification.SetContentIntent(pendingIntent);
            }

            var notification = builderNotification.Build();

            var notificationManager =
                GetSystemService(NotificationService) as NotificationManager;
            var rnd = new Random();
            int _id = rnd.Next();
            notificationManager?.Notify(_id, notification);
        }
        #endregion


    }
}
