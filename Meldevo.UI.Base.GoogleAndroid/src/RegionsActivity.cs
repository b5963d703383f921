/*
 * Lets the user choose a city. Depending on settings, it loads all regions at start or waits for a
 * search. Region lists are turned into rows: one SubRegion header per SubRegionName, followed by
 * that group's regions. The rows go into an adapter chosen by LocalSettings.ShowRegions, either
 * from a factory or resolved as TownsAdapter from TinyIoC. Picking a region stores it, clears the
 * basket if the region changed, and shows a dialog whose button restarts the app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid; 
using Meldevo.Core;
using TinyIoC;
using String = System.String;
using Object = Java.Lang.Object;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using System.Threading.Tasks;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class RegionsActivity : BaseActivity
    {

        private TextView _pageHeaderTextView;
        protected EditText _searchEditView;
        protected ListView ListView { get; set; }
        protected RegionsAdapter RegionsAdapter { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.RegionsLayout);

            AddRegionsPageHeader(string.Format(GetString(Resource.String.selectedCityTitleFormatted), LocalSettings.Region(this).Name));

            _pageHeaderTextView = FindViewById<TextView>(Resource.Id.titleTextView);

            ListView = FindViewById<ListView>(Resource.Id.listView);
            ListView.SetStyle(this, false);
            ListView.ItemClick += OnItemClick;
            
            // With search enabled, the full list is loaded at start only when
            // AllowSearchRegionWidthRegions is set. Otherwise the list stays empty until a search.
            if (LocalSettings.AllowSearchRegion(this) || LocalSettings.AllowSearchRegionWidthRegions(this))
            {
                FindViewById<ViewGroup>(Resource.Id.searchRegionLayout).Visibility = ViewStates.Visible;
                FindViewById<EditText>(Resource.Id.searchEditView).EditorAction += OnEditorAction;
                FindViewById<ImageButton>(Resource.Id.searchImage).Click += OnSearchButtonClick;
                _searchEditView = FindViewById<EditText>(Resource.Id.searchEditView);

                if (LocalSettings.AllowSearchRegionWidthRegions(this))
                {
                    GetData();
                }
            }
            else
            {
                GetData();
            }
        }

        protected virtual void AddRegionsPageHeader(string title)
        {
            AddPageHeader(title);
        }

        void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Fires on the keyboard's search action or on an Enter key-down. Event can be null for
            // soft-keyboard actions, hence the null check.
            if ((e.ActionId == ImeAction.Search) ||
                ((e.Event != null) && (e.Event.Action == KeyEventActions.Down) && (e.Event.KeyCode == Keycode.Enter)))
            {
                SearchCity();
            }
        }

        void OnSearchButtonClick(object sender, EventArgs e)
        {
            SearchCity();
        }

        protected virtual async Task SearchCity()
        {
            List<RegionModel> regions = new List<RegionModel>();
            StartProgress();
            try
            {
                regions = await RegionModel.GetRegionsBySearchText(_searchEditView.Text, 0);
                regions = regions.ExcludeNullList();

                // An empty result can still gain the extra "other city" row, so Count becomes 1
                // and that row is shown instead of the no-result dialog.
                if (regions.Count == 0)
                {
                    AddOtherCity(regions);
                }
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            // Runs after both success and failure. A failed search leaves the list empty and leads
            // to the no-result dialog.
            EndProgress();

            if (regions.Count != 0)
            {
                BuildView(regions);

                try
                {
                    Keyboard.Hide(this);
                }
                catch (Exception ex)
                {
                    HandleException(this, ex);
                }
            }
            else
            {
                GetNoResultDialog(_searchEditView.Text).Show(SupportFragmentManager, "alertBuilder");
            }
        }

        /// <summary>
        /// Puts the "other city" entry last. An existing entry with ID 0 is moved to the end,
        /// otherwise a new one is appended. Inserting at Count is the same as Add. It does nothing
        /// unless IsOtherCityEnabled is set.
        /// </summary>
        protected void AddOtherCity(List<RegionModel> regions)
        {
            if (LocalSettings.IsOtherCityEnabled)
            {
                var otherCity = regions.FirstOrDefault(r => r.ID == 0);

                if (otherCity != null)
                {
                    regions.Remove(otherCity);
                    regions.Insert(regions.Count, otherCity);
                }
                else
                {
                    var r = new RegionModel
                    {
                        ID = ConstRegionId.OtherCity,
                        Name = GetString(Resource.String.otherCity),
                        ShopRegionsCount = 0,
                        SubRegionName = GetString(Resource.String.otherCity)
                    };

                    regions.Insert(regions.Count, r);
                }
            }
        }

        protected virtual DialogFragment GetNoResultDialog(string text) 
        {
            return new CustomAlert(this,
                String.Format(GetString(Resource.String.search_no_result), text),
                false, null, Resource.String.ok,
                () =>
                { });
        }

        protected virtual void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var adapter = (RegionsAdapter)ListView.Adapter;
            var item = adapter.Rows[e.Position];
            // SubRegion header rows are not selectable.
            if (item.TableRowType == TableRowType.SubRegion)
            {
                return;
            }

            SetNewRegion(item);
            SetPageHeaderText(string.Format(GetString(Resource.String.selectedCityTitleFormatted), item.Text));

            // Compared before SelectedRegionId is overwritten on the next line.
            var regionChanged = adapter.SelectedRegionId != item.Value;
            adapter.SelectedRegionId = item.Value;
            adapter.NotifyDataSetChanged();

            // The basket is cleared when the city changes, because its contents belong to the
            // previous city.
            if (regionChanged)
            {
                var basket = BasketHelper.Basket(this);
                basket.Clear();
                BasketHelper.Save(basket, this);
                UpdateBasketCount();
            }
            GetCitySelectedDialog(item.Text).Show(SupportFragmentManager, "alertBuilder");
        }

        /// <summary>
        /// Saves only the id and name from the clicked row.
        /// </summary>
        protected virtual void SetNewRegion(ListViewRow item)
        {
            var region = new Region
            {
                Id = item.Value,
                Name = item.Text
            };

            InternalStorage.Save(AppConst.RegionKey, this, region);

        }

        protected virtual void SetPageHeaderText(string newText)
        {
            // In modern apps the header is left unchanged.
            if (!LocalSettings.IsModernApp)
            {
                _pageHeaderTextView.Text = newText;
            }
        }

        protected virtual DialogFragment GetCitySelectedDialog(string city) 
        {
            // Both variants restart the app when confirmed. The modern one uses OkDialog with a
            // title and a separate message.
            if (LocalSettings.IsModernApp)
                return OkDialog.NewInstance(GetString(Resource.String.your_city_selected),
                    city, GetString(Resource.String.goToCatalogMessage),
                    (s, e) =>
                    {
                        StartHelper.RestartApp(this);
                    });


            return new CustomAlert(this,
                String.Format(GetString(Resource.String.selectedCityFormatted), city),
                false, null, Resource.String.goToCatalogMessage,
                () =>
                {
                    StartHelper.RestartApp(this);
                });
        }

        protected virtual void BuildView(List<RegionModel> regions)
        {
            // GroupBy keeps first-appearance order. For example, A(X), B(Y), C(X) gives the rows
            // X, A, C, Y, B.
            var sections =
                regions.GroupBy(c => c.SubRegionName)
                       .Select(c => c.Key)
                       .ToList();
            
            var rows = new List<ListViewRow>();
            foreach (var section in sections)
            {
                rows.Add(new ListViewRow(TableRowType.SubRegion, section));
                rows.AddRange(regions.Where(s => s.SubRegionName == section)
                                     .Select(d => new ListViewRow(TableRowType.Region, d.Name) { Value = d.ID }));
            }

            RegionsAdapter = null;

            if (LocalSettings.ShowRegions)
            {
                RegionsAdapter = RegionsAdapterFactory.GetRegionsAdapter(this, rows);
            }
            else
            {
                var parameters = new NamedParameterOverloads { { "context", this }, { "rows", rows } };
                RegionsAdapter = TinyIoCContainer.Current.Resolve<TownsAdapter>(parameters);
            }

            // Marks the currently saved region as selected in the new adapter.
            RegionsAdapter.SelectedRegionId = LocalSettings.Region(this).Id;
            ListView.Adapter = RegionsAdapter;
        }

        private async void GetData()
        {
            var regions = new List<RegionModel>();
            
            StartProgress();
            try
            {
                regions = await RegionModel.GetRegions(LocalSettings.CompanyId);
                regions = regions.ExcludeNullList();
                
                AddOtherCity(regions);
            }
            catch
            {

            }
            EndProgress();
            if (regions != null)
            {
                BuildView(regions);
            }
        }

        /// <summary>
        /// Builds the same adapter choice as BuildView, but from rows prepared by the caller.
        /// </summary>
        public void UpdateRegionsAdapter(List<ListViewRow> rows)
        {
            if (LocalSettings.ShowRegions)
            {
                RegionsAdapter = RegionsAdapterFactory.GetRegionsAdapter(this, rows);
            }
            else
            {
                var parameters = new NamedParameterOverloads { { "context", this }, { "rows", rows } };
                RegionsAdapter = TinyIoCContainer.Current.Resolve<TownsAdapter>(parameters);
            }

            RegionsAdapter.SelectedRegionId = LocalSettings.Region(this).Id;
            ListView.Adapter = RegionsAdapter;
        }
    }
}
