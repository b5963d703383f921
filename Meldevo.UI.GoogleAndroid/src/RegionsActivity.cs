/*
 * Shows regions grouped under sub-region headers and lets the user pick one, saving it as the
 * current region. When region selection is allowed, a search row and a current-region row go above
 * the list, and regions load only after a search. Otherwise progress starts and the company's
 * regions load at once, with an optional search view placed first. Both loading paths end in
 * BuildView, which rebuilds the shared _rows list and adapter on the UI thread. Picking a
 * different region also empties the stored basket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class RegionsActivity : BaseActivity
    {
        private ListView _listView;

        /// <summary>
        /// The same list instance is handed to the SearchView in OnCreate. BuildView clears and
        /// refills it and never reassigns it, so both keep seeing the current rows.
        /// </summary>
        private List<ListViewRow> _rows = new List<ListViewRow>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Title = GetString(Resource.String.menuitem_region);

            SetContentView(Resource.Layout.MainListViewLayout);
			SetCustomTitle (false);

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayoutMain);
            _listView = new ListView(this);
            _listView.Set(this, true);
            
            _listView.ItemClick += OnListItemClick;
            layout.AddView(_listView);

            if (LocalSettings.AllowSelectRegion(this))
            {
                var searchRow = LayoutInflater.Inflate(Resource.Layout.SearchViewLayout, null);
                // Indices 0 and 1 put the search row and the current-region row above the list,
                // which was added first.
                layout.AddView(searchRow, 0);

                var regionRow = LayoutInflater.Inflate(Resource.Layout.UserRegionLayout, null);
                layout.AddView(regionRow, 1);

                // The row shows the saved region's name, or the not-set message when nothing has
                // been saved yet.
                var selectedRegion = InternalStorage.Get<Region>(this, LocalSettings.RegionKey);
                regionRow.FindViewById<TextView>(Resource.Id.textCity).Text =
                    selectedRegion == null
                        ? GetString(Resource.String.notSetMessage)
                        : selectedRegion.Name;

                // The search field is looked up on the activity, not on searchRow. This works only
                // because the inflated row was already added to the layout.
                var searchEditView = FindViewById<EditText>(Resource.Id.searchEditView);
                searchEditView.EditorAction += OnEditorAction;

                var searchImage = searchRow.FindViewById<ImageButton>(Resource.Id.searchImage);
                searchImage.Click += delegate { SearchCity(); };
            }
            else
            {
                // In this branch the list fills without user input, so progress starts here;
                // BuildView ends it.
                StartProgress();

                if (LocalSettings.AllowSetSearchMenu)
                {
                    var searchView = new SearchView(this);
                    searchView.SetCity(this, _listView, _rows);

                    layout.AddView(searchView, 0);
                }

                GetRegions();
            }

            this.OverrideFont();
        }

        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes adapter.Rows directly. That list holds headers and elements in
            // the order BuildView built them.
            var adapter = (RegionsAdapter) _listView.Adapter;

            var row = adapter.Rows[e.Position];
            switch (row.TableRowType)
            {
                // Headers are section labels only, so tapping one does nothing.
                case TableRowType.Header:
                    break;

                case TableRowType.Element:

                    var region = new Region
                    {
                        ID = row.Value,
                        Name = row.Text
                    };

                    InternalStorage.Save(LocalSettings.RegionKey, this, region);
                    // The current-region row exists only when region selection is allowed, so the
                    // lookup can return null.
                    var regionTextView = FindViewById<TextView>(Resource.Id.textCity);
                    if (regionTextView != null)
                    {
                        regionTextView.Text = region.Name;
                    }

                    // This is compared before the adapter's marked ID is overwritten. Tapping the
                    // region already marked gives false and keeps the basket.
                    var regionChanged = !Equals(adapter.RegionIDSelected, row.Value);
                    adapter.RegionIDSelected = row.Value;

                    adapter.NotifyDataSetChanged();

                    if (regionChanged)
                    {
                        // The emptied basket is saved back, and the count is refreshed so the
                        // badge matches storage.
                        var basket = LocalSettings.Basket(this);
                        basket.Clear();

                        InternalStorage.Save(LocalSettings.BasketKey, this, basket);
                        UpdateBasketCount();
                    }

                    // The confirmation quotes the chosen name, and its action opens
                    // CategoryActivity.
                    var message = new CustomAlert(this, String.Format(GetString(Resource.String.city), row.Text), false, null, Resource.String.goToCatalogMessage,
                        delegate { StartActivity(typeof (CategoryActivity)); });
                    message.Show(SupportFragmentManager, "alertBuilder");
                    break;
            }
        }

        /// <summary>
        /// Loads the configured company's regions; BuildView itself switches to the UI thread.
        /// </summary>
        private async void GetRegions()
        {
            var regions = await RegionModel.GetRegions(LocalSettings.CompanyID(this));
            BuildView(regions);
        }

        private async void FindRegions(string text)
        {
            var regions = await RegionModel.GetRegionsBySearchText(text);
            BuildView(regions);
        }

        /// <summary>
        /// A search runs on the keyboard's search action or on an Enter key-down. The key-up of the
        /// same press does not match, so one press runs one search.
        /// </summary>
        private void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search || (e.Event != null
                                                  && (e.Event.Action == KeyEventActions.Down && e.Event.KeyCode == Keycode.Enter)))
            {
                SearchCity();
            }
        }

        /// <summary>
        /// The field's text is read fresh on each call. Progress starts here and is ended by
        /// BuildView.
        /// </summary>
        private void SearchCity()
        {
            var searchEditView = FindViewById<EditText>(Resource.Id.searchEditView);

            StartProgress();
            FindRegions(searchEditView.Text);
        }

        /// <summary>
        /// Example: regions A (sub X), B (sub Y) and C (sub X) give sections X then Y, in
        /// first-appearance order. The rows become Header X, A, C, Header Y, B. A null result
        /// clears the rows but keeps the old adapter.
        /// </summary>
        private void BuildView(List<RegionModel> regions)
        {
            RunOnUiThread(() =>
            {
                _rows.Clear();
                if (regions != null)
                {
                    var sections = (from c in regions
                                    group c by c.SubRegionName into r
                                    select r.Key).ToList();

                    foreach (var section in sections)
                    {
                        _rows.Add(new ListViewRow(TableRowType.Header, section));
                        _rows.AddRange(regions
                            .Where(s => string.Equals(s.SubRegionName, section))
                            .Select(d => new ListViewRow(TableRowType.Element, d.Name) { Value = d.ID }));
                    }

                    // A new adapter is made on every build. RegionIDSelected comes from the stored
                    // region, so the current choice stays marked.
                    _listView.Adapter = new RegionsAdapter(this, _rows)
                    {
                        RegionIDSelected = LocalSettings.Region(this).ID
                    };

                    // In selection mode, an empty result shows an alert quoting the search text,
                    // and a non-empty one hides the keyboard. In the other mode an empty list
                    // shows nothing.
                    if (LocalSettings.AllowSelectRegion(this) && regions.Count == 0)
                    {
                        var searchEditText = FindViewById<EditText>(Resource.Id.searchEditView);
                        var message = new CustomAlert(this, string.Format(GetString(Resource.String.search_no_result), searchEditText.Text), false, null, Resource.String.ok,
                            () => { });
                        message.Show(SupportFragmentManager, "alertBuilder");
                    }

                    if (LocalSettings.AllowSelectRegion(this) && regions.Count != 0)
                    {
                        var searchEditText = FindViewById<EditText>(Resource.Id.searchEditView);

                        var inputManager = (InputMethodManager)GetSystemService (Context.InputMethodService);
                        inputManager.HideSoftInputFromWindow (searchEditText.WindowToken, 0);
                    }
                }

                // Progress ends even when regions is null.
                EndProgress();
            });
        }
    }
}
