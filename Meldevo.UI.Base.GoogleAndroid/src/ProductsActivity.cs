/*
 * Shows the products of one category as a list that loads page by page while the user scrolls. A
 * CustomScrollListener raises LoadMoreListItems, and LoadPortionData fetches the next page through
 * ProductPagingModel. UpdateListView then creates or extends the ProductsAdapter. A
 * shared-preference flag marks that the filter screen was opened. While it is set,
 * OnCreateCustomize attaches no scroll listener and clears the flag, and OnActivityResult attaches
 * one later. A filter result replaces the model's filter, empties the adapter and restarts paging
 * from page one.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Linq;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductsActivity : BaseActivity
    {
        protected ListView _listView;
        protected ProductPagingModel _productPagingModel;
        private CustomScrollListener _customScrollListener;
        protected ProductFilterModel _baseFilter;

        protected long CategoryId;

        /// <summary>
        /// Page numbers are 1-based. PageID starts at 0 and is incremented before each request.
        /// </summary>
        private const int _startPageIndex = 1;

		/// <summary>
		/// Preference value 1 means the filter screen was launched from here. 0 or unset means it
		/// was not.
		/// </summary>
		protected const string ACTIVITY_FILTER_USED_FOR_ACTIVITY_RESULT = "ACTIVITY_RESULT_FROM_FILTER_PRODUCTS";

		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            OnCreateCustomize();
        }

        protected virtual void OnCreateCustomize()
        {
            // A missing or non-numeric extra leaves categoryId at 0, and that value is used as the
            // category.
            long.TryParse(Intent.GetStringExtra(AppConst.CategoryKey), out long categoryId);
            CategoryId = categoryId;

            _productPagingModel = new ProductPagingModel
            {
                CompanyID = LocalSettings.CompanyId,
                RegionID = LocalSettings.Region(this).Id,
				RecordsPerPage = AppConst.RecordsPerPage,
                PageID = 0,
                ResultWithParams = true,
                CategoryID = categoryId,
                BookDetails = LocalSettings.BookDetails
            };

            SetContentView(Resource.Layout.ProductsLayout);
			SetSearchView();
            AddProductsTitle();

            if (IsFilterAtTitle())
            {
                FindViewById<LinearLayout>(Resource.Id.filterLayout).Visibility = ViewStates.Visible;
                var imageButton = FindViewById<ImageButton>(Resource.Id.filterImageButton);
	            ((View)imageButton.Parent).Visibility = ViewStates.Visible;
                imageButton.Click += OnFilterButtonClick;
            }

            _listView = FindViewById<ListView>(Resource.Id.listView);
            _listView.SetStyle(this, false);
            _listView.ItemClick += OnListItemClick;
            // Adding a footer makes ListView wrap the adapter in a HeaderViewListAdapter. That is
            // why the adapter is always unwrapped through WrappedAdapter below.
            _listView.AddFooterView(LayoutInflater.Inflate(Resource.Layout.ListViewFooterLayout, null));

            // When the flag is set, attaching the listener is left to OnActivityResult, and the
            // flag is only reset here.
            if (SharedPrefsHelper.GetInt(ACTIVITY_FILTER_USED_FOR_ACTIVITY_RESULT) != 1)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;
                _listView.SetOnScrollListener(_customScrollListener);
            }
            else
            {
                SharedPrefsHelper.SetInt(ACTIVITY_FILTER_USED_FOR_ACTIVITY_RESULT, 0);
            }
        }

        bool IsFilterAtTitle()
        {
            // In a one-header app the filter button appears only with a non-standard title and
            // filters enabled. Otherwise only the filter setting decides.
            return LocalSettings.IsOneHeaderApp ? !LocalSettings.IsStandartProductTitle && LocalSettings.IsProductFilterEnabled : LocalSettings.IsProductFilterEnabled;
        }

        protected virtual void AddProductsTitle()
        {
            if (LocalSettings.IsStandartProductTitle)
            {
                var categoryTitle = LayoutInflater.Inflate(Resource.Layout.CategoryTitleLayout, null);
                categoryTitle.FindViewById<TextView>(Resource.Id.categoryNameTextView).Text = Intent.GetStringExtra(AppConst.CategoryNameKey);
                ContentLayout.AddView(categoryTitle, 0);
            }
            else
            {
                var texTitlet = LayoutInflater.Inflate(Resource.Layout.SingleProductsLogo, null);
                texTitlet.FindViewById<TextView>(Resource.Id.titleTextView).Text = Intent.GetStringExtra(AppConst.CategoryNameKey);
                texTitlet.FindViewById<View>(Resource.Id.actionBasketButton).Click += OnBasketClick;

                if (LocalSettings.IsBackHeaderButton)
                {
                    var bntView = texTitlet.FindViewById<View>(Resource.Id.backButton);
                    bntView.Visibility = ViewStates.Visible;
                    bntView.Click += (s, e) => OnBackPressed();

                    texTitlet.FindViewById<View>(Resource.Id.menuButton).Visibility = ViewStates.Gone;
                }
                else
                {
                    texTitlet.FindViewById<View>(Resource.Id.menuButton).Click += OnShowMenu;
                }

                HeaderLayout.AddView(texTitlet);
            }
        }

        void StartLoadData()
        {
            LoadPortionData();
        }

        void OnFilterButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the filter screen starts, so a recreated activity knows a
                // result is pending. A failure here is handled and the launch still happens.
                SharedPrefsHelper.SetInt(ACTIVITY_FILTER_USED_FOR_ACTIVITY_RESULT, 1);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            // Passes the base filter from the first response together with the filter currently
            // applied.
            FilterActivityLoadFactory.StartFilterActivity(_baseFilter, _productPagingModel.Filter, this);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The flag is cleared for every result, whether it is OK, cancelled or has another
            // request code.
            SharedPrefsHelper.SetInt(ACTIVITY_FILTER_USED_FOR_ACTIVITY_RESULT, 0);

            if ((resultCode == Result.Ok) && (data != null) && (requestCode == AppConst.RequestCodeFilter))
            {
                // A new listener replaces the old one, which may have been unsubscribed after the
                // last page.
                _customScrollListener = new CustomScrollListener();
                var productFilterModel = ProductFilterModel.Deserialize(data.GetStringExtra(AppConst.FilterKey));
                _productPagingModel.Filter = productFilterModel;
                if (_listView.Adapter != null)
                {
                    ((_listView.Adapter as HeaderViewListAdapter).WrappedAdapter as ProductsAdapter).Clear();
                }
                // Resetting PageID to 0 makes the next load request page 1 with the new filter.
                _productPagingModel.PageID = 0;

                _customScrollListener.LoadMoreListItems += StartLoadData;
                _listView.SetOnScrollListener(_customScrollListener);
            }
            else if (_customScrollListener == null)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;
                _listView.SetOnScrollListener(_customScrollListener);
            }
        }

        async void LoadPortionData()
        {
            // Incremented before the request. When a request fails, this page number stays
            // consumed.
            _productPagingModel.PageID++;
            ProductsWrapper productsWrapper = null;

            // The progress indicator is shown only for the first page. Later pages rely on the
            // list footer.
            if (_productPagingModel.PageID == _startPageIndex)
                StartProgress();

            try
            {
                var products = await _productPagingModel.GetProductsAsync();
                productsWrapper = products;

                // Only the filter from the first successful response is kept. It is used as the
                // base filter for the filter screen.
                if (_baseFilter == null)
                {
                    _baseFilter = productsWrapper.Filter;
                }
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
                // On failure an empty wrapper is passed on, so UpdateListView adds nothing and
                // only resets IsBusy.
                productsWrapper = new ProductsWrapper();
            }

            if (_productPagingModel.PageID == _startPageIndex)
                EndProgress();

            // Continuations after await may not run on the UI thread, so the list update is posted
            // to it.
            RunOnUiThread(() => UpdateListView(productsWrapper));
        }

        protected virtual void UpdateListView(ProductsWrapper productsWrapper)
        {
            if (productsWrapper.Products.Any())
            {
                // On the last page, for example PageID 3 when GetTotalPages returns 3, the footer
                // is collapsed and loading stops.
                if (productsWrapper.GetTotalPages(_productPagingModel.RecordsPerPage) == _productPagingModel.PageID)
                {
                    var footer = _listView.FindViewById(Resource.Id.listViewFooter);
                    if (footer != null)
                    {
                        // -1 is match-parent width. A height of 1 px effectively hides the loading
                        // footer.
                        footer.LayoutParameters = new AbsListView.LayoutParams(-1, 1);
                        _customScrollListener.LoadMoreListItems -= StartLoadData;
                    }
                }

                if (_listView.Adapter == null)
                {
                    _listView.Adapter = ProductsAdapterFactory.GetProductsAdapter(this, productsWrapper.Products);
                }
                else
                {
                    ((_listView.Adapter as HeaderViewListAdapter).WrappedAdapter as ProductsAdapter).AddProducts(productsWrapper.Products);
                }
            }

            // Reset even when the page was empty, so the listener can ask for more data again.
            _customScrollListener.IsBusy = false;
        }

        protected virtual void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            
			var productsAdapter =
                (_listView.Adapter as HeaderViewListAdapter).WrappedAdapter as ProductsAdapter;

            // The footer occupies the position equal to Count, so clicks on it are ignored.
            if (e.Position < productsAdapter.Count)
            {
				var product = productsAdapter[e.Position];

            	if (product != null)
				{
                    ProductActivityLoadFactory.StartProductActivity(product.ID, this);
            	}
            }
        }
    }
}
