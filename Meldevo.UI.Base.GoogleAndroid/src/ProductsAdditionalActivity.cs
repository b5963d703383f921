/*
 * Shows a paged grid of products for one category or for a search text, with an optional filter
 * screen and, on landscape tablets, a side list of sibling categories. ProductsAdditionalActivity
 * builds a ProductPagingModel in OnCreateCustomize and hooks a CustomScrollListener whose
 * LoadMoreListItems event calls StartLoadData; LoadPortionData then raises PageID, fetches that
 * page and passes it to UpdateGridView, which creates or extends the grid adapter. The paging
 * model survives recreation as JSON in the saved state, and the shared preference
 * FilterUsedForResult tells the next OnCreateCustomize that the screen is coming back from the
 * filter screen. Filter results arrive in OnActivityResult, which clears the grid, resets paging
 * and hooks a fresh listener. ProductCategoriesAdapter draws the highlighted side list, and
 * GrouppedProductAdapter collapses products that share a nonzero GroupID into one cell and draws
 * their badges.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TinyIoC;
using System.Linq;
using System.Drawing;
using Java.Interop;
using Android.OS;
using Android.Net;
using Android.Util;
using Android.App;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Content.Res;
using Fragment = Android.Support.V4.App.Fragment;
using Debug = System.Diagnostics.Debug;
using Resource = Meldevo.UI.Base.GoogleAndroid.Resource;
using Newtonsoft.Json;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductsAdditionalActivity : BaseActivity, IFilterClickListener
    {
        /// <summary>
        /// Log tag used by every Log.Debug call in this activity.
        /// </summary>
        private string Tag = "products_addition_activity";
        /// <summary>
        /// Bundle key under which OnSaveInstanceState stores the paging model as JSON and OnCreate
        /// reads it back.
        /// </summary>
        private const string STATE_PRODUCT_PAGING_MODEL_BUNDLE = "STATE_PRODUCT_PAGING_MODEL_BUNDLE";

        /// <summary>
        /// Listener that triggers the next page load. It is replaced whenever paging restarts, and
        /// StartLoadData is unsubscribed from it once there is nothing more to load.
        /// </summary>
        protected CustomScrollListener _customScrollListener;
        /// <summary>
        /// Filter description from the most recent server response, passed to the filter screen as
        /// the set of available choices.
        /// </summary>
        protected ProductFilterModel _baseFilter;
        /// <summary>
        /// Set once any page has returned products. It stops the empty-result dialog on later empty
        /// pages and is reset while a filter with data is active.
        /// </summary>
        protected bool isProductExist;
        /// <summary>
        /// True while the screen is being rebuilt after the filter screen. It suppresses the
        /// category list and the scroll listener in OnCreateCustomize, and is cleared at the end of
        /// that method.
        /// </summary>
        protected bool isFromFilter;

        /// <summary>
        /// Paging and query state (company, region, category, search text, filter, page number)
        /// sent with every product request.
        /// </summary>
        protected ProductPagingModel ProductPagingModel { get; set; }
        protected GridView GridView { get; set; }

        /// <summary>
        /// Category from the launching intent. Zero means the screen shows search results instead
        /// of a category.
        /// </summary>
        protected long CategoryId { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Log.Debug(Tag, "onCreate");

            // Checking if we have a previous instance of ProductPagingModel
            if (savedInstanceState != null && savedInstanceState.ContainsKey(STATE_PRODUCT_PAGING_MODEL_BUNDLE))
            {
                ProductPagingModel = JsonConvert.DeserializeObject<ProductPagingModel>(
                    savedInstanceState.GetString(STATE_PRODUCT_PAGING_MODEL_BUNDLE));
                // The grid is empty after recreation, so the page counter goes back to 0 and the
                // next LoadPortionData requests page 1 again rather than continuing from the saved
                // page.
                ProductPagingModel.PageID = 0;
                isFromFilter = true;
            }

            // Layout, paging model, header, category list and grid are all set up here, so
            // subclasses can override that step alone.
            OnCreateCustomize();

        }

        /// <summary>
        /// Also runs again from the empty-result dialogs, which reloads the layout and re-wires the
        /// views. The paging model is reused whenever it already exists.
        /// </summary>
        protected virtual void OnCreateCustomize()
        {
            //here we have a choice
            //1 - show filter and it's values
            // 2 - show true result with categories in part of screen

            LoadLayout();

            long parentCategoryId;
            // TryParse leaves 0 when the extra is missing or not numeric. A parent of 0 hides the
            // category list, and a category of 0 switches to search mode.
            long.TryParse(Intent.GetStringExtra(AppConst.ParentCategoryKey), out parentCategoryId);
            long categoryId;
            long.TryParse(Intent.GetStringExtra(AppConst.CategoryKey), out categoryId);

            CategoryId = categoryId;

            Log.Debug(Tag, "categoryId " + categoryId);

            // Only built from scratch when OnCreate did not restore a saved model.
            if (ProductPagingModel == null)
            {
                //basic init
                ProductPagingModel = new ProductPagingModel
                {
                    CompanyID = LocalSettings.CompanyId,
                    RegionID = LocalSettings.Region(this).Id,
                    RecordsPerPage = AppConst.RecordsPerPage,
                    PageID = 0,
                    ResultWithParams = LocalSettings.ShowBadgesOnProductsScreen,
                    CategoryID = CategoryId,
                    SearchText = Intent.GetStringExtra(AppConst.SearchKey)
                };
            }

            try
            {
                // The flag is read and then reset to 0 straight away, so only the first creation
                // after opening the filter sees it. If the preferences call throws, isFromFilter
                // keeps its earlier value.
                isFromFilter = SharedPrefsHelper.GetInt(AppConst.FilterUsedForResult, 0) == 1;
                SharedPrefsHelper.SetInt(AppConst.FilterUsedForResult, 0);
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }

            Log.Debug(Tag, "is_from_filter " + isFromFilter);

            //if we use searchView instead Categories
            if (LocalSettings.IsSearchViewOnGrouppedProductEnabled)
            {
                SetSearchView();
            }

            // The filter button is shown and wired only when the setting enables it; otherwise the
            // layout's own visibility applies.
            if (LocalSettings.IsProductFilterEnabled)
            {
                //display filter
                var filterLayout = FindViewById<LinearLayout>(Resource.Id.filterLayout);
                filterLayout.Visibility = ViewStates.Visible;

                var filterImageButton = FindViewById<ImageButton>(Resource.Id.filterImageButton);
                ((View)filterImageButton.Parent).Visibility = ViewStates.Visible;
                filterImageButton.Click += OnFilterButtonClick;
            }

            //categories title
            AddProductsTitle();

            //categories list
            var isShowCategories = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape
                                   && LocalSettings.IsTablet(this) && parentCategoryId != 0;
            var listView = FindViewById<ListView>(Resource.Id.listView);

            // Runs before the check below, so a subclass can hide the list's container even when
            // the list is not filled.
            HideParent(isShowCategories, listView);
            if (isShowCategories && !isFromFilter)
            {
                listView.SetStyle(this, false);
                listView.ItemClick += OnCategoryClick;
                // Not awaited: the categories arrive asynchronously while the grid is being set up
                // below.
                FillCategories(listView, parentCategoryId, categoryId);
            }

            //grid init
            GridView = FindViewById<GridView>(Resource.Id.gridView);
            // Must run after GridView is assigned, and while isFromFilter still holds this
            // creation's value, because it decides whether a scroll listener is created.
            CustomizeGridView(GridView);

            isFromFilter = false;
        }

        protected virtual void LoadLayout()
        {
            SetContentView(Resource.Layout.ProductsAdditionalLayout);
        }

        /// <summary>
        /// Acts only when the setting is on: the list's parent container is made visible when
        /// categories are shown and Gone otherwise, freeing the space for the grid.
        /// </summary>
        protected virtual void HideParent(bool needShowCategories, ListView listView)
        {
            if (LocalSettings.HideParentInProductsAdditionalActivity)
            {
                ((View)listView.Parent).Visibility = needShowCategories ?  ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// A category of 0 gets the fixed search header; any other value uses the category name
        /// passed in the intent.
        /// </summary>
        protected virtual void AddProductsTitle()
        {
            if (CategoryId == 0)
            {
                AddPageHeader("Поиск");
                return;
            }
            AddPageHeader(Intent.GetStringExtra(AppConst.CategoryNameKey));
        }

        protected virtual void CustomizeGridView(GridView _gridView)
        {
            // Column width comes from the product image size, and -1 is GridView's auto-fit, so
            // the grid fits as many columns as the screen width allows.
            _gridView.SetColumnWidth(ImageSizeHelper.GetSize(this, ImageSize.AdditionalProduct).Width);
            _gridView.SetNumColumns(-1);
            _gridView.SetPadding(0, 2, 0, 0);
            _gridView.SetSelector(Resource.Drawable.transparent_row_selector);
            _gridView.ItemClick += OnProductClick;

            Log.Debug(Tag, "customize grid_view is_from_filter " + isFromFilter);
            // Skipped after the filter screen; OnActivityResult creates the listener in that case,
            // so loading starts with the restored filter.
            if (!isFromFilter)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;
                _gridView.SetOnScrollListener(_customScrollListener);
            }
        }

        /// <summary>
        /// Handler subscribed to LoadMoreListItems. Unsubscribing it is how paging is stopped.
        /// </summary>
        protected void StartLoadData()
        {
            LoadPortionData();
        }

        /// <summary>
        /// async void, so callers cannot await it. Its result reaches the grid only through
        /// RunOnUiThread at the end.
        /// </summary>
        protected async virtual void LoadPortionData()
        {
            Log.Debug(Tag, "load portion data ");
            // Paging starts from PageID 0, so the first call asks for page 1. Each later call asks
            // for the next page.
            ProductPagingModel.PageID++;
            ProductPagingModel.BookDetails = LocalSettings.BookDetails;
            var productsWrapper = new ProductsWrapper();
            //show progress bar only on first portion
            if (ProductPagingModel.PageID == 1)
            {
                StartProgress();
            }

            Log.Debug(Tag, "is_from_filter category id  " + ProductPagingModel.CategoryID);
            // In search mode the search text is taken from the intent again before each request.
            if (ProductPagingModel.CategoryID == 0)
            {
                ProductPagingModel.SearchText = Intent.GetStringExtra(AppConst.SearchKey);
            }
            try
            {
                // Get products preview
                productsWrapper = await ProductPagingModel.GetProductsAsync();

                // A null response returns here before the page-1 progress indicator is ended and
                // before the grid update.
                if (productsWrapper == null)
                {
                    return;
                }

                _baseFilter = productsWrapper.Filter;

                // When a filter with data is active, earlier results no longer count, so an empty
                // first page of filtered results triggers the dialog below.
                if (ProductPagingModel.Filter.HasData)
                {
                    isProductExist = false;
                }

                if (!productsWrapper.Products.Any() && !isProductExist)
                {
                    // No products on this page and none seen earlier: paging stops. Only when this
                    // was page 1 does the user see the no-result dialog.
                    _customScrollListener.LoadMoreListItems -= StartLoadData;
                    if (ProductPagingModel.PageID == 1)
                    {
                        RunOnUiThread(() =>
                        {
                            BuildEmptyFilterDialog()
                                .Show(SupportFragmentManager, "alertBuilder");
                        });
                    }
                }
                else
                {
                    isProductExist = true;
                }
            }
            catch (Exception exc)
            {
                HandleException(this, exc);
            }


            // Mirrors the StartProgress above, which also ran only for page 1.
            if (ProductPagingModel.PageID == 1)
            {
                EndProgress();
            }

            // Runs even after an exception, in which case it receives the freshly constructed
            // wrapper instead of a server response.
            RunOnUiThread(() =>
            {
                UpdateGridView(productsWrapper);
            });
        }

        /// <summary>
        /// Both variants show the search message with the search text when CategoryId is 0, and the
        /// filter-not-found message otherwise. Confirming runs OnCreateCustomize again to rebuild
        /// the screen.
        /// </summary>
        protected virtual Android.Support.V4.App.DialogFragment BuildEmptyFilterDialog()
        {
            if (LocalSettings.IsModernApp)
            {
                return OkDialog.NewInstance(
                    "",
                    CategoryId == 0
                        ? string.Format(GetString(Resource.String.search_no_result),
                            Intent.GetStringExtra(AppConst.SearchKey))
                        : GetString(Resource.String.filter_message_not_found),
                    (a, c) => { OnCreateCustomize(); });
            }
            return new CustomAlert(
                this,
                CategoryId == 0
                    ? string.Format(GetString(Resource.String.search_no_result),
                        Intent.GetStringExtra(AppConst.SearchKey))
                    : GetString(Resource.String.filter_message_not_found),
                false,
                null,
                Resource.String.ok,
                () =>
                {
                    OnCreateCustomize();
                });
        }

        /// <summary>
        /// Null responses are reported through HandleException and the listener is left busy.
        /// Otherwise it stops paging after the last page, appends the products, and releases the
        /// listener.
        /// </summary>
        protected virtual void UpdateGridView(ProductsWrapper productsWrapper)
        {
            if (productsWrapper == null)
            {
                HandleException(new Exception("Empty productsWrapper in ProductsAdditionalActivity. Server returned null."));
                return;
            }

            if(productsWrapper.Products == null)
            {
                HandleException(new Exception("Empty productsWrapper.Products in ProductsAdditionalActivity. Server returned null"));
                return;
            }

            if (productsWrapper.Products.Any())
            {
                // When the page just loaded equals the total page count from GetTotalPages, the
                // loading footer is shrunk to one pixel high and paging is unsubscribed. Both
                // happen only if the footer view is found.
                if (productsWrapper.GetTotalPages(ProductPagingModel.RecordsPerPage) == ProductPagingModel.PageID)
                {
                    var footer = GridView.FindViewById<View>(Resource.Id.listViewFooter);
                    if (footer != null)
                    {
                        //remove footer
                        footer.LayoutParameters = new AbsListView.LayoutParams(-1, 1);
                        _customScrollListener.LoadMoreListItems -= StartLoadData;
                    }
                }

                if (GridView == null)
                {
                    return;
                }
                AddProductsToGridView(productsWrapper);
            }
            // Releases the listener for the next load even when the page was empty.
            _customScrollListener.IsBusy = false;
        }

        /// <summary>
        /// The first page builds the adapter through the factory; later pages are appended. The
        /// cast assumes the factory's adapter is a GrouppedProductAdapter.
        /// </summary>
        protected virtual void AddProductsToGridView(ProductsWrapper productsWrapper)
        {
            if (GridView.Adapter == null)
            {
                SetProductsAdapter(GridView, productsWrapper);
            }
            else
            {
                (GridView.Adapter as GrouppedProductAdapter).AddProducts(productsWrapper.Products);
            }
        }

        #region Filter
        protected virtual void OnFilterButtonClick(object sender, EventArgs e)
        {
            OnFilterClick();
        }

        /// <summary>
        /// The flag is set to 1 before the filter screen starts, so if this activity is recreated
        /// on return, OnCreateCustomize knows it follows a filter. Both the server's available
        /// filter and the current selection are passed along.
        /// </summary>
        public void OnFilterClick()
        {
            try
            {
                SharedPrefsHelper.SetInt(AppConst.FilterUsedForResult, 1);
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }

            FilterActivityLoadFactory.StartFilterActivity(_baseFilter, ProductPagingModel.Filter, this);
        }

        /// <summary>
        /// The flag is cleared first, whatever the result. A successful filter result replaces the
        /// model's filter, empties the adapter, resets PageID to 0 and hooks a new listener, so the
        /// next LoadMoreListItems event loads page 1 with the new filter.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            SharedPrefsHelper.SetInt(AppConst.FilterUsedForResult, 0);

            if (resultCode == Result.Ok && data != null)
            {
                if (requestCode == AppConst.RequestCodeFilter)
                {
                    ProductPagingModel.Filter = ProductFilterModel.Deserialize(data.GetStringExtra(AppConst.FilterKey));
                    var adapter = FindViewById<GridView>(Resource.Id.gridView).Adapter as GrouppedProductAdapter;
                    adapter?.Clear();

                    ProductPagingModel.PageID = 0;
                    _customScrollListener = new CustomScrollListener();
                    _customScrollListener.LoadMoreListItems += StartLoadData;
                    GridView.SetOnScrollListener(_customScrollListener);
                }
            }

            // Covers the case where CustomizeGridView skipped the listener because the screen was
            // rebuilt after the filter, and the result was not a successful filter result.
            if (_customScrollListener == null)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;
                GridView.SetOnScrollListener(_customScrollListener);
            }
        }
        #endregion

        /// <summary>
        /// Stores the whole paging model, including filter and search text. OnCreate restores it
        /// but resets the page number.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            if (ProductPagingModel != null)
            {
                outState.PutString(STATE_PRODUCT_PAGING_MODEL_BUNDLE, JsonConvert.SerializeObject(ProductPagingModel));
            }

            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Opens either the simple product screen by ID, or the grouped product screen. For the
        /// grouped screen, the activity type is resolved from the TinyIoC container, so a
        /// registered subclass replaces it, and the product is passed in its ToString form.
        /// </summary>
        protected virtual void OnProductClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var product = (GrouppedProductAdapter) ((GridView) sender).Adapter;
            var selectedProduct = product[e.Position];
            if (selectedProduct == null)
            {
                return;
            }

            if (LocalSettings.UseSimpleProductScreen)
            {
                ProductActivityLoadFactory.StartProductActivity(selectedProduct.ID, this);
            }
            else
            {
                var activity = new Intent(this, TinyIoCContainer.Current.Resolve<GrouppedProductActivity>().GetType());
                activity.PutExtra(AppConst.ProductKey, selectedProduct.ToString());
                activity.PutExtra(AppConst.ProductNameKey, selectedProduct.Name);
                PutParamsToNextActivity(activity);
                StartActivity(activity);
            }
        }

        /// <summary>
        /// Hook for subclasses to add extras to the grouped product intent before it starts.
        /// </summary>
        protected virtual void PutParamsToNextActivity(Intent intent) {}

        /// <summary>
        /// Loads the child categories of the parent and preselects categoryId. On failure the list
        /// stays empty and the method returns without setting an adapter.
        /// </summary>
        protected virtual async Task FillCategories(ListView listView, long parentCategoryId, long categoryId)
        {
            var categories = new List<CategoryModel>();

            StartProgress();
            try
            {
                categories = await CategoryModel.ChildList(parentCategoryId, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            }
            catch (Exception exc)
            {
                HandleException(this, exc);
            }
            EndProgress();

            if (categories == null || categories.Count == 0)
            {
                return;
            }

            var adapter = new ProductCategoriesAdapter(this, categories, categoryId);

            listView.Adapter = adapter;
            // SelectedItem is -1 when categoryId is not among the children, in which case no row
            // is scrolled to.
            if (adapter.SelectedItem != -1)
            {
                listView.SetSelection(adapter.SelectedItem);
            }
        }

        /// <summary>
        /// Cancels pending image downloads for the old grid, highlights the tapped row, and writes
        /// the new category into this activity's own Intent so later reads of CategoryKey see it.
        /// FillProducts is not awaited.
        /// </summary>
        protected void OnCategoryClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            ImageLoader.CancelDownload();
            var category = ((ListView) sender).Adapter as ProductCategoriesAdapter;
            var categoryId = category[e.Position].ID;

            category.SelectedItem = e.Position;
            var gridView = FindViewById<GridView>(Resource.Id.gridView);

            Intent.PutExtra(AppConst.CategoryKey, categoryId.ToString());

            FillProducts(gridView, categoryId);
            UpdatePageHeader(category[e.Position].Name);
        }

        /// <summary>
        /// Unlike LoadPortionData, this sets PageID to 1 directly and replaces the adapter instead
        /// of appending, so later scroll loads continue from page 2 of the new category.
        /// </summary>
        protected async Task FillProducts(GridView gridView, long categoryId)
        {
            if (categoryId == 0)
            {
                ProductPagingModel.SearchText = Intent.GetStringExtra(AppConst.SearchKey);
            }

            var productsWrapper = new ProductsWrapper();
            StartProgress();
            ProductPagingModel.CategoryID = categoryId;
            ProductPagingModel.PageID = 1;
            try
            {
                productsWrapper = await ProductPagingModel.GetProductsAsync();
            }
            catch (OperationCanceledException) { }
            catch (Exception exc) 
            {
                HandleException(this, exc);
            }
            EndProgress();

            if (productsWrapper.Products.Count != 0)
            {
                SetProductsAdapter(gridView, productsWrapper);
                return;
            }

            // An empty result shows the no-result alert only when the model carries a search text.
            // Confirming that alert leaves the screen through OnBackPressed.
            if (ProductPagingModel.SearchText != null)
            {
                RunOnUiThread(() =>
                {
                    new CustomAlert(this,
                            string.Format(GetString(Resource.String.search_no_result), ProductPagingModel.SearchText), false,
                            null, Resource.String.ok,
                            () => OnBackPressed())
                        .Show(SupportFragmentManager, "alertBuilder");
                });
            }
        }

        /// <summary>
        /// Override point for choosing a different adapter. The factory receives the raw product
        /// list.
        /// </summary>
        protected virtual void SetProductsAdapter(GridView gridView, ProductsWrapper productsWrapper)
        {
            gridView.Adapter = GrouppedProductAdapterFactory.GetGrouppedProductAdapter(this, productsWrapper.Products);
        }

        /// <summary>
        /// Fetches the full product by ID, puts its ToString form into the given intent and starts
        /// it from currentCuntext. Nothing is started when the fetch fails or returns null, and
        /// progress ends either way.
        /// </summary>
        private async void StartProductActivity(long productId, Activity currentCuntext, Intent activity)
        {
            StartProgress();

            ProductModel selectedProduct = null;
            try
            {
                selectedProduct = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(this).Id, false);
            }
            catch (Exception exc)
            {
                HandleException(this, exc);    
            }

            if (selectedProduct != null)
            {
                activity.PutExtra(AppConst.ProductKey, selectedProduct.ToString());
                currentCuntext.StartActivity(activity);
            }

            EndProgress();
        }
    }

    /// <summary>
    /// Adapter for the side category list. The row at SelectedItem is drawn with the pressed color.
    /// </summary>
    public class ProductCategoriesAdapter : BaseAdapter<CategoryModel>
    {
        private readonly Activity _activity;
        private readonly List<CategoryModel> _items;

        /// <summary>
        /// Setting the value redraws the list so the highlight moves at once.
        /// </summary>
        public int SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                NotifyDataSetChanged();
            }
        }
        private int _selectedItem;

        public ProductCategoriesAdapter(Activity activity, List<CategoryModel> items, long categoryId)
        {
            _activity = activity;
            _items = items;
            var categoryModel = items.FirstOrDefault(x => x.ID == categoryId);
            // Index of the category whose ID matches, or -1 when none does, because FirstOrDefault
            // then yields null.
            _selectedItem = items.IndexOf(categoryModel);
        }

        /// <summary>
        /// The row position doubles as the item ID.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override CategoryModel this[int index]
        {
            get { return _items[index]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var category = _items[position];

            // Reuses the recycled row when Android supplies one; otherwise a new CategorySection
            // is inflated.
            var view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);

            //invisible mock image
            var imageView = view.FindViewById<View>(Resource.Id.categoryImageView);
            imageView.Visibility = ViewStates.Gone;

            // The highlight is painted on the image's parent, the section container. Both branches
            // set a color so that recycled rows lose an old highlight.
            var section = (View)imageView.Parent;
            if (position == SelectedItem)
            {
                section.SetBackgroundColor(_activity.Resources.GetColor(Resource.Color.selector_pressed_color));
            }
            else
            {
                section.SetBackgroundColor(_activity.Resources.GetColor(Android.Resource.Color.Transparent));
            }

            view.FindViewById<View>(Resource.Id.arrowImageView).Visibility = ViewStates.Gone;
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = category.Name;

            return view;
        }
    }

    /// <summary>
    /// Product grid adapter that shows one cell per product group plus every product without a
    /// group.
    /// </summary>
    public class GrouppedProductAdapter : BaseAdapter<ProductModel>
    {
        protected Activity Activity { get; set; }
        protected List<ProductModel> Products { get; set; }
        protected System.Drawing.Size ImgSize { get; set; }

        /// <summary>
        /// Leaves Activity, Products and ImgSize unset, so Count and GetView rely on a subclass
        /// filling them.
        /// </summary>
        public GrouppedProductAdapter() { }

        public GrouppedProductAdapter(Activity context, List<ProductModel> products)
        {
            Activity = context;
            // For each nonzero GroupID only the cheapest product is kept. Example: A (group 0), B
            // (group 7, price 10) and C (group 7, price 8) become [A, C], with ungrouped products
            // first. Union also drops repeated entries under ProductModel's equality.
            var groupProducts = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID).Select(s => s.OrderBy(o => o.Price).First()).ToList();
            var productsWithoutGroup = products.Where(d => d.GroupID == 0).ToList();
            Products = productsWithoutGroup.Union(groupProducts).ToList();
            ImgSize = ImageSizeHelper.GetSize(Activity, ImageSize.AdditionalProduct);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override ProductModel this[int index]
        {
            get { return Products[index]; }
        }

        public override int Count
        {
            get { return Products.Count; }
        }

        /// <summary>
        /// Row views are recycled, so every field set here, including badges, must be set for every
        /// position.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var currentItem = this[position];
            var view = convertView ?? Activity.LayoutInflater.Inflate(Resource.Layout.ProductAdditionalSection, null);

            //load and display params only on FeaturedProduct (CatalogProduct) screen
            //display params only on this screen
            if (LocalSettings.ShowBadgesOnProductsScreen)
            {
                var budgesView = view.FindViewById<ViewGroup>(Resource.Id.badgesLayout);
                ShowBadgesOnProductScreen(currentItem, budgesView);
            }

            // The image URL is requested at the adapter's image size, and the loader drawable is
            // shown while it downloads.
            ImageLoader.LoadImage(view.FindViewById<ImageView>(Resource.Id.productImageView), currentItem.MainImageUrl(ImgSize.Width, ImgSize.Height, false), Resource.Drawable.loader);
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = currentItem.Name;
            view.FindViewById<TextView>(Resource.Id.priceTextView).Text = string.Format(Activity.GetString(Resource.String.productPriceFormatted), currentItem.FullStringPrice(Activity.GetString(Resource.String.currency)));

            AddAdditionalBlocks(view, currentItem);
            return view;
        }

        /// <summary>
        /// Hook for subclasses to add views to a row; it runs after the standard fields are filled.
        /// </summary>
        protected virtual void AddAdditionalBlocks(View view, ProductModel product)
        {
        }

        /// <summary>
        /// Each ProductItemLabel param maps to a drawable named "param_" plus its value; values
        /// with no such drawable are skipped. Existing badges are removed first so that recycled
        /// rows do not keep old ones.
        /// </summary>
        protected void ShowBadgesOnProductScreen(ProductModel product, ViewGroup budgesView)
        {
            var paramsForBudgets = product.GetParams(ParamType.ProductItemLabel);
            if (paramsForBudgets.Count > 0)
            {
                budgesView.Visibility = ViewStates.Visible;
                budgesView.RemoveAllViews();
                foreach (var param in paramsForBudgets)
                {
                    var resourceId = Activity.Resources.GetIdentifier("param_" + param.Value, "drawable", Activity.PackageName);
                    if (resourceId != 0)
                    {
                        var relativeLayout = new RelativeLayout(Activity);
                        var budgeImageView = new ImageView(Activity);

                        // The image is added to its parent before its size is set, because a view
                        // gets its layout parameters only when it is added to a parent.
                        relativeLayout.AddView(budgeImageView);
                        budgesView.AddView(relativeLayout);

                        budgeImageView.LayoutParameters.Width = Dimension.ConvertDpToPixel(Activity, 42f);
                        budgeImageView.LayoutParameters.Height = Dimension.ConvertDpToPixel(Activity, 42f);

                        budgeImageView.SetImageResource(resourceId);

                        if (LocalSettings.CalcPercentOnBadges)
                        {
                            // Only the label with value "2" gets a computed percentage drawn over
                            // its image.
                            const string budget = "2";
                            if (param.Value == budget)
                            {
                                var oldPriceList = product.GetParams(ParamType.OldPrice);
                                if (oldPriceList.Count > 0)
                                {
                                    // The discount percent is computed from the price and the
                                    // first OldPrice param, whose '.' is replaced by ',' before
                                    // parsing with the current culture. Example: price 88 and old
                                    // price 100 give 12, which the next step raises to 15.
                                    var disc =
                                        Convert.ToInt32(
                                            (1 - Convert.ToDouble(product.Price)/
                                             Convert.ToDouble(oldPriceList[0].Value.Replace('.', ','))) * 100);
                                    // Rounds a positive remainder up to the next multiple of 5,
                                    // for example 12 to 15. Negative values have a negative
                                    // remainder and are left unchanged.
                                    if (disc%5 > 0)
                                    {
                                        disc += 5 - (disc%5);
                                    }

                                    // A zero discount hides the badge image rather than showing "0
                                    // %".
                                    if (disc != 0)
                                    {
                                        var discText = string.Format("{0} %", disc);

                                        var textView = new TextView(Activity) {Gravity = GravityFlags.Center};
                                        // The text shares the image's 42 dp layout parameters, so
                                        // it sits centered on top of the badge.
                                        textView.LayoutParameters = budgeImageView.LayoutParameters;
                                        textView.SetTextColor(Android.Graphics.Color.White);
                                        textView.Text = discText;

                                        relativeLayout.AddView(textView);
                                    }
                                    else
                                    {
                                        budgeImageView.Visibility = ViewStates.Gone;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without labels the container is hidden, which also hides badges left from a
                // recycled row.
                if (budgesView != null) budgesView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Appends one page. Unlike the constructor, it keeps the first product of each group in
        /// arrival order rather than the cheapest, and groups only within this page, so a group
        /// spread over two pages gets an entry per page.
        /// </summary>
        public virtual void AddProducts(List<ProductModel> products)
        {
            var groupProducts = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID).Select(s => s.First()).ToList();
            var productsWithoutGroup = products.Where(d => d.GroupID == 0).ToList();
            Products.AddRange(productsWithoutGroup.Union(groupProducts).ToList());
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Used when a new filter is applied; the following loads refill the same adapter through
        /// AddProducts.
        /// </summary>
        public void Clear()
        {
            Products.Clear();
            NotifyDataSetChanged();
        }

        private void OnProductClick(object sender, EventArgs e)
        {
        }
    }
}
