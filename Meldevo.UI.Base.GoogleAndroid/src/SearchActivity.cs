/*
 * Shows product search results for the query text passed in the launching Intent. OnCreate builds
 * a paging model that asks for every match in one page and then calls FillData, which fetches the
 * products and either binds them to the list or shows a "no result" alert. The filter button opens
 * a filter screen. Its serialized filter comes back through OnActivityResult, replaces the model's
 * Filter and triggers a fresh FillData. Tapping a row opens that product's screen.
 * _productPagingModel must exist before FillData or OnActivityResult runs.
 */
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using System;
using Android.Content;
using Android.App;
using Android.Content.PM;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// Handling size and orientation changes here keeps Android from recreating the activity on
	/// rotation, so the search is not fetched again.
	/// </summary>
	[Activity(ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
	public class SearchActivity : BaseActivity
	{
		ProductPagingModel _productPagingModel;
		ListView _listView;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.ProductsLayout);
            SetSearchView();
            if (!LocalSettings.IsModernApp)
            {
                AddSearchPageHeader(GetString(Resource.String.search));
            }
			_listView = FindViewById<ListView>(Resource.Id.listView);
			_listView.SetStyle(this, false);
			_listView.ItemClick += OnListItemClick;

			// The filter UI appears only when both the product filter and the search filter
			// settings are on.
			if (LocalSettings.IsProductFilterEnabled && LocalSettings.IsSearchFilterEnabled)
			{
				FindViewById<LinearLayout>(Resource.Id.filterLayout).Visibility = Android.Views.ViewStates.Visible;
				var filterButton = FindViewById<ImageButton>(Resource.Id.filterImageButton);
				((Android.Views.View)filterButton.Parent).Visibility = Android.Views.ViewStates.Visible;
				filterButton.Click += OnFilterButtonClick;
			}
			// PageID 0 with RecordsPerPage Int32.MaxValue asks for all results in a single page.
			_productPagingModel = new ProductPagingModel
			{
				CompanyID = LocalSettings.CompanyId,
				RegionID = this.Region().Id,
				PageID = 0,
				ResultWithParams = true,
				RecordsPerPage = Int32.MaxValue
			};
			FillData();
		}

        protected virtual void AddSearchPageHeader(string title)
        {
            Android.Views.View header = GetTitleView(title);
            // The header is inserted at ChildCount - 1, just before the last child. With three
            // children it goes to index 2, so the existing last child stays last.
            HeaderLayout.AddView(header, HeaderLayout.ChildCount - 1);
        }

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			if (resultCode == Result.Ok && data != null)
			{
				if (requestCode == AppConst.RequestCodeFilter)
				{
					var filterInfo = ProductFilterModel.Deserialize(data.GetStringExtra(AppConst.FilterKey));
					_productPagingModel.Filter = filterInfo;
					// A soft cast is used because the list has no adapter until a search has
					// returned results.
					ProductsAdapter productsListAdapter = _listView.Adapter as ProductsAdapter;
					if (productsListAdapter != null)
					{
						// The old rows are cleared here because FillData replaces the adapter only
						// when results come back. Without this, an empty filtered result would
						// leave stale rows on screen.
						productsListAdapter.Clear();
					}
					FillData();
				}
			}
		}

		protected virtual void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Relies on FillData having bound a ProductsAdapter before any row can be tapped.
			var adapter = (ProductsAdapter)((ListView)sender).Adapter;
			var product = adapter[e.Position];
			ProductActivityLoadFactory.StartProductActivity(product.ID, this);
		}

		async void FillData()
		{
			// The query is re-read from the Intent on every call, so a refetch after filtering
			// keeps the same search text.
			string searchStr = Intent.GetStringExtra(AppConst.SearchKey);
			_productPagingModel.SearchText = searchStr;
			ProductsWrapper productsWrapper = new ProductsWrapper();
			StartProgress();
			try
			{
				productsWrapper = await _productPagingModel.GetProductsAsync();
			}
			catch
			{
			}
			// EndProgress also runs after a swallowed exception, so the progress indicator is
			// always dismissed.
			EndProgress();
			var products = productsWrapper.Products;
			if (products.Count > 0)
			{
				_listView.Adapter = ProductsAdapterFactory.GetProductsAdapter(this, products);
			}
			else
			{
				// The search text is formatted into the "no result" message, and the list is left
				// unchanged.
				string text = string.Format(GetString(Resource.String.search_no_result), searchStr);
				var alert = new CustomAlert(this, text, false, null, Resource.String.ok, () => { return; });
				alert.Show(SupportFragmentManager, "alertBuilder");
			}
		}

		void OnFilterButtonClick(object sender, EventArgs e)
		{
			// The current filter is passed in so the filter screen starts from it. The chosen
			// filter returns through OnActivityResult.
			FilterActivityLoadFactory.StartFilterActivity(_productPagingModel.Filter, null, this);
		}
	}
}
