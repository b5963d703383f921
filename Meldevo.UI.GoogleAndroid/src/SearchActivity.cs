/*
 * Runs a product search for the text passed in the intent and lists the first page of results.
 * OnCreate builds the layout, with an optional search view, and starts SearchAsync. The handler
 * then stores the results on the UI thread and picks a tile or row adapter depending on whether
 * the site is a clothes site. Tapping a row, wired only for non-clothes sites, opens
 * ProductActivity with the product as text. A failed request is handled like an empty result.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class SearchActivity : BaseActivity
    {
        private ListView _listView;
        private List<ProductModel> _products;
        private string _searchString;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Title = GetString(Resource.String.search);

            // A missing extra becomes an empty string, so the query and the alert text are never
            // null.
            _searchString = Intent.GetStringExtra(LocalSettings.SearchKey) ?? string.Empty;

            SetContentView(Resource.Layout.MainListViewLayout);
			SetCustomTitle (false);
            StartProgress();

            RootLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutMain);

            if (LocalSettings.AllowSetSearchMenu)
            {
                var searchView = new SearchView(this);
                searchView.Set(this);
                searchView.SetQuery(_searchString, false);

                RootLayout.AddView(searchView);
            }

            _listView = new ListView(this);
            _listView.Set(this, !LocalSettings.IsClothesSite(this));
            // Only the row layout gets a click handler; tiles are not wired here.
            if (!LocalSettings.IsClothesSite(this))
            {
                _listView.ItemClick += OnListItemClick;
            }

            RootLayout.AddView(_listView);

            this.OverrideFont();

            SearchAsync();
        }

        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes _products directly, since the row adapter is built from that same
            // list.
            var selectedProduct = _products[e.Position];
            var activity = new Intent(this, typeof (ProductActivity));
            activity.PutExtra(LocalSettings.ProductKey, selectedProduct.ToString());

            StartActivity(activity);
        }

        private async void SearchAsync()
        {
            // Only page 0 is requested, using the company and region from stored settings.
            var pagingModel = new ProductPagingModel
                                  {
                                      CompanyID = LocalSettings.CompanyID(this),
                                      RegionID = LocalSettings.Region(this).ID,
                                      PageID = 0,
                                      ResultWithParams = true,
                                      SearchText = _searchString
                                  };


            List<ProductModel> products = null;

            // Any exception leaves products null, which the handler treats as no result.
            try
            {
                var wrapper = await pagingModel.GetProductsAsync();
                products = wrapper.Products;
            }
            catch
            {
            }

            Handle_serviceDownloadSearhProductsCompleted(products);
        }

        private void Handle_serviceDownloadSearhProductsCompleted(List<ProductModel> products)
        {
            RunOnUiThread(() =>
                {
                    // Null and empty results both reach the alert. _products keeps its previous
                    // value, which is null on the first run.
                    if (products != null && products.Count > 0)
                    {
                        _products = products;

                        if (LocalSettings.IsClothesSite(this))
                        {
                            _listView.Adapter = new ProductTilesAdapter(this, products);
                        }
                        else
                        {
                            _listView.Adapter = new ProductsAdapter(this, products);
                        }
                    }
                    else
                    {
                        var message = new CustomAlert(this, string.Format(GetString(Resource.String.search_no_result), _searchString), false, null, Resource.String.ok,
                            () => { });
                        // The alert is skipped once the activity is finishing, but progress still
                        // ends below.
                        if (!IsFinishing)
                        {
                            message.Show(SupportFragmentManager, "alertBuilder");
                        }
                    }

                    EndProgress();
                });
        }
    }
}
