/*
 * Lists the products of one category in a RecyclerView and reloads them when a filter screen
 * returns a result. LoadData builds a ProductPagingModel for page 0 from the intent's category id
 * and settings, fetches asynchronously, and hands the result to UpdateListView on the UI thread.
 * OnActivityResult reuses the same paging model with the returned filter. OnClick opens the
 * product screen for the tapped row.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Meldevo.Core;
using TinyIoC;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;
using AView = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class ProductsRecyclerActivity : ProductsActivity, AView.IOnClickListener {
		RecyclerView _recyclerView;

		protected override void OnCreateCustomize() {
			SetContentView(Resource.Layout.LayoutProductsRecycler);

			_recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler);
			LoadData();
			AddPageHeader(Intent.GetStringExtra(AppConst.CategoryNameKey));
		}

		/// <summary>
		/// Started without being awaited from OnCreateCustomize, so the header is set while the
		/// fetch is still running.
		/// </summary>
		private async System.Threading.Tasks.Task LoadData() {
			var categoryId = Intent.GetStringExtra(AppConst.CategoryKey);
			long.TryParse(categoryId, out var cId);
			CategoryId = cId;
			// Page 0 with AppConst.RecordsPerPage records; the same model is kept and reused when
			// a filter is applied later.
			_productPagingModel = new ProductPagingModel {
				CompanyID = LocalSettings.CompanyId,
				RegionID = LocalSettings.Region(this).Id,
				RecordsPerPage = AppConst.RecordsPerPage,
				PageID = 0,
				ResultWithParams = true,
				CategoryID = cId,
				BookDetails = LocalSettings.BookDetails
			};

			ProductsWrapper productsWrapper = null;
			StartProgress();
			try {
				productsWrapper = await _productPagingModel.GetProductsAsync();
				// Only the first successful load sets _baseFilter, so it keeps the filter that
				// came back with the unfiltered result.
				if (_baseFilter == null) {
					_baseFilter = productsWrapper.Filter;
				}
			} catch (Exception e) {
				HandleException(this, e);
				// On failure an empty wrapper is passed on instead of null, so UpdateListView
				// still receives an object.
				productsWrapper = new ProductsWrapper();
			}
			EndProgress();

			RunOnUiThread(() => UpdateListView(productsWrapper));
		}

		protected override void UpdateListView(ProductsWrapper productsWrapper) {
			// An empty result leaves any existing adapter in place rather than clearing the list.
			if (productsWrapper.Products.Any()) {
				_recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler);
				var adapter = new ProductsRecyclerAdapter(this, productsWrapper.Products, this);
				_recyclerView.SetAdapter(adapter);
				_recyclerView.SetLayoutManager(new LinearLayoutManager(this));
			}
		}

		/// <summary>
		/// Only an OK result with data for the filter request code is handled; the filter arrives
		/// as a serialized string extra.
		/// </summary>
		protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data) {
			if (resultCode == Result.Ok && data != null && requestCode == AppConst.RequestCodeFilter) {
				var productFilterModel = ProductFilterModel.Deserialize(data.GetStringExtra(AppConst.FilterKey));
				// The new filter replaces the one on the shared paging model, so the query keeps
				// the same company, region, category and page settings.
				_productPagingModel.Filter = productFilterModel;

				ProductsWrapper productsWrapper = null;
				StartProgress();
				try {
					productsWrapper = await _productPagingModel.GetProductsAsync();
				} catch (Exception e) {
					HandleException(this, e);
				}
				EndProgress();

				// A failed fetch leaves productsWrapper null, and the current list stays on
				// screen.
				if (productsWrapper != null) {
					RunOnUiThread(() => UpdateListView(productsWrapper));
				}

				if (_recyclerView.GetAdapter() != null) {
					_recyclerView.GetAdapter();
				}
			}
		}

		public void OnClick(View v) {
			var position = _recyclerView.GetChildAdapterPosition(v);
			var adapter = _recyclerView.GetAdapter() as ProductsRecyclerAdapter;
			// Position is -1 when the view is no longer bound, and such a click is ignored.
			if (adapter != null && position >= 0 && position < adapter.ItemCount) {
				// ProductActivityLoadFactory is given only the product id and this activity.
				var item = adapter.GetProduct(position);
				if (item != null) {
					ProductActivityLoadFactory.StartProductActivity(item.ID, this);
				}
			}
		}
	}
}
