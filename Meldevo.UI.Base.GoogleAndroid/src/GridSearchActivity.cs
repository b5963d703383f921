/*
 * Shows search results in a grid. On creation it builds one paging request for the current company
 * and region. FillData then takes the search text from the launching intent, fetches products
 * asynchronously, and either binds them through GrouppedProductAdapterFactory or shows a
 * no-results dialog. A result from the filter screen replaces the request's filter, clears the
 * grid and fetches again. Tapping a cell opens the product screen, and the filter menu action
 * hands the current request to CallFilterEvent.
 */
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.OS;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class GridSearchActivity : BaseActivity, IFilterClickListener
    {
        private ProductPagingModel _productPagingModel;
        private GridView _gridView;
        /// <summary>
        /// Passed to CallFilterEvent as it is; this class does not assign it.
        /// </summary>
        protected ProductFilterModel _baseFilter;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LayoutSearchGrid);
            _gridView = FindViewById<GridView>(Resource.Id.gridView);
            _gridView.ItemClick += OnGridItemClick;
            
            // Page 0 with int.MaxValue records per page asks for all matches in a single request.
            _productPagingModel = new ProductPagingModel
                                          {
                                              CompanyID = LocalSettings.CompanyId,
                                              RegionID = LocalSettings.Region(this).Id,
                                              PageID = default(int),
                                              ResultWithParams = true,
                                              RecordsPerPage = int.MaxValue
                                          };
            FillData();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Only a successful result that carries data is handled, and only for the filter
            // request code.
            if (resultCode == Result.Ok && data != null)
            {
                if (requestCode == AppConst.RequestCodeFilter) {
                    // The filter arrives as a serialized string in the FilterKey extra.
                    var filter = ProductFilterModel.Deserialize(data.GetStringExtra(AppConst.FilterKey));
                    _productPagingModel.Filter = filter;
                    var adapter = _gridView.Adapter as GrouppedProductAdapter;
                    if (adapter != null) {
                        // The old results are cleared before the refetch so they do not stay
                        // visible under the new filter.
                        adapter.Clear();
                    }
                    FillData();
                }
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        private async System.Threading.Tasks.Task FillData()
        {
            // The search text is read from the intent on every call, so a refetch after filtering
            // keeps the original query.
            var searchStr = Intent.GetStringExtra(AppConst.SearchKey);
            _productPagingModel.SearchText = searchStr;

            var pr = new ProductsWrapper();
            StartProgress();
            // If the request throws, the progress indicator is still ended and pr stays the
            // freshly created wrapper.
            try
            {
                pr = await _productPagingModel.GetProductsAsync();
            }
            catch { }
            EndProgress();

            var products = pr.Products;

            if (products.Count > 0)
            {
                _gridView.Adapter = GrouppedProductAdapterFactory.GetGrouppedProductAdapter(this, products);
            }
            else
            {
                // The no-results message formats the search text into the search_no_result string.
                var dialog = OkDialog.NewInstance(GetString(Resource.String.search), string.Format(GetString(Resource.String.search_no_result), searchStr));
                dialog.Show(SupportFragmentManager, "nothing_found_dialog");
            }
        }

        private void OnGridItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The cast expects the grouped product adapter that FillData sets on the grid.
            var adapter = (GrouppedProductAdapter)((GridView)sender).Adapter;
            var model = adapter[e.Position];
            RunProductActivity(model);
        }

        protected virtual void RunProductActivity(ProductModel product)
        {
            // The activity type is resolved from the TinyIoC container, so a registered subclass
            // of GrouppedProductActivity is launched. The product travels as its string form.
            var productIntent = new Intent(this, TinyIoCContainer.Current.Resolve<GrouppedProductActivity>().GetType());
            productIntent.PutExtra(AppConst.ProductKey, product.ToString());
            StartActivity(productIntent);
        }

        public void OnFilterClick()
        {
            var clickEvent = new CallFilterEvent(this, _baseFilter, _productPagingModel);
            clickEvent.OnFilterClick();
        }
    }
}
