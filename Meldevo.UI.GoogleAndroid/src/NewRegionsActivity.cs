/*
 * Lets the user choose a region from a sectioned list, loaded in full on open or found by search
 * text, and stores that choice. OnCreate reads two LocalSettings flags to decide whether the
 * search bar appears and whether GetData loads every region at once. Both searching and loading
 * end in BuildView, which groups regions by SubRegionName into section and cell rows and installs
 * a RegionsAdapter or TownsAdapter. Tapping a cell saves the region and clears the saved basket if
 * the region changed. A dialog then offers to go to the catalogue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Support.V4.App;
using Android.Net;
using Android.App;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using DialogFragment = Android.Support.V4.App.DialogFragment;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class NewRegionsActivity : BaseActivity
    {
        /// <summary>
        /// Assigned in OnCreate and read only by SetPageHeaderText.
        /// </summary>
        private TextView _pageHeaderTextView;

        /// <summary>
        /// Set only when search is allowed; SearchCity reads its text, so a search depends on this
        /// branch having run.
        /// </summary>
        protected EditText _searchEditView;

        protected ListView ListView { get; set; }

        /// <summary>
        /// Holds the adapter BuildView created last; TownsAdapter is a subclass, so this type
        /// covers both.
        /// </summary>
        protected RegionsAdapter RegionsAdapter { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RegionsLayout);

            SetCustomTitle(false);

            _pageHeaderTextView = FindViewById<TextView>(Resource.Id.titleTextView);


            ListView = FindViewById<ListView>(Resource.Id.listView);
            ListView.ItemClick += OnItemClick;

            // Three cases. AllowSearchRegion alone shows the bar and leaves the list empty until a
            // search. AllowSearchRegionWidthRegions shows the bar and also loads every region.
            // With neither flag, every region loads and there is no bar.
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

        /// <summary>
        /// Ignores its title and only resets the custom title.
        /// </summary>
        protected virtual void AddRegionsPageHeader(string title)
        {
            SetCustomTitle(false);
        }

        /// <summary>
        /// Searches on the keyboard's Search action or on an Enter key-down event; the key-up of
        /// the same press does not match, so one press searches once.
        /// </summary>
        private void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Search
                || (e.Event != null
                && e.Event.Action == KeyEventActions.Down
                && e.Event.KeyCode== Keycode.Enter))
                {
                    // The returned task is not awaited, so the handler returns at once.
                    SearchCity();
                }
        }

        private void OnSearchButtonClick(object sender, EventArgs e)
        {
            SearchCity();
        }

        /// <summary>
        /// Shows progress around the request; a null result or an exception becomes an empty list.
        /// An empty list leads to the no-result dialog naming the searched text. A non-empty list
        /// replaces the rows through BuildView, then the keyboard is hidden and any failure there
        /// is ignored.
        /// </summary>
        protected virtual async Task SearchCity()
        {
            List<RegionModel> regions = new List<RegionModel>();
            StartProgress();
            try
            {
                regions = await RegionModel.GetRegionsBySearchText(_searchEditView.Text);

                // Модель может вернуть null
                if (regions == null)
                {
                    regions = new List<RegionModel>();
                }
            }
            catch (Exception ex)
            {
            }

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

                }
            }
            else
            {
                DialogFragment alertbuilder = this.GetNoResultDialog(_searchEditView.Text);
                alertbuilder.Show(SupportFragmentManager, "alertBuilder");
            }
        }

        /// <summary>
        /// One-button alert whose positive action does nothing, so tapping it only closes the
        /// dialog.
        /// </summary>
        protected virtual DialogFragment GetNoResultDialog(string text)
        {
            return new CustomAlert(this, string.Format(GetString(Resource.String.search_no_result), text), false, null, Resource.String.ok, new PositiveCodeFunction(() => { }));
        }

        private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // BuildView always sets a RegionsAdapter or subclass, so the cast holds. e.Position
            // indexes the adapter's own Rows, which for TownsAdapter already exclude sections.
            RegionsAdapter adapter = (RegionsAdapter)ListView.Adapter;
            ListViewRow item = adapter.Rows[e.Position];

            // Игнорируем click по секции
            if (item.TableRowType == TableRowType.Section)
            {
                return;
            }

            SetNewRegion(item);
            // The adapter's SelectedRegionId still holds the previous selection here, so this
            // compares old and new before the next line overwrites it.
            var regionChanged = adapter.SelectedRegionId != item.Value;
            adapter.SelectedRegionId = item.Value;
            // Redraws the rows so the selection mark moves to the new choice.
            adapter.NotifyDataSetChanged();

            // The basket is cleared when the region changes, because its contents belong to the
            // previous region; it is saved back even when it was null.
            if (regionChanged)
            {
                var basket = InternalStorage.Get<BasketModel>(this, LocalSettings.BasketKey);
                if (basket != null)
                {
                    basket.Clear();
                }
                InternalStorage.Save(LocalSettings.BasketKey, this, basket);
                // Refreshes the shown basket count after the clear.
                UpdateBasketCount();
            }

            DialogFragment alertbuilder = GetCitySelectedDialog(item.Text);
            alertbuilder.Show(SupportFragmentManager, "alertBuilder");
        }

        /// <summary>
        /// Saves only the row's id and display text as a Region under RegionKey.
        /// </summary>
        protected virtual void SetNewRegion(ListViewRow item)
        {
            Region region = new Region { Id = item.Value, Name = item.Text };
            InternalStorage.Save(LocalSettings.RegionKey, this, region);
        }

        protected virtual void SetPageHeaderText(string newText)
        {
            _pageHeaderTextView.Text = newText;
        }

        /// <summary>
        /// Its positive action opens CategoryActivity with NewTask and ClearTop, so if
        /// CategoryActivity is already in the task, the activities above it are closed.
        /// </summary>
        protected virtual DialogFragment GetCitySelectedDialog(string city)
        {
            return new CustomAlert(this, string.Format(GetString(Resource.String.selectedCityFormatted), city), false, null, Resource.String.goToCatalogMessage,
                                   new PositiveCodeFunction(() =>
                                   {
                                       Intent intent = new Intent(this, typeof(CategoryActivity));
                                       intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                                       StartActivity(intent);
                                   }));
        }

        protected virtual void BuildView(List<RegionModel> regions)
        {
            // Sections follow the order in which each SubRegionName first appears, with each
            // section's regions in input order. For example, A(X), B(Y), C(X) gives rows X, A, C,
            // Y, B.
            List<string> sections = regions.GroupBy(c => c.SubRegionName).Select(c => c.Key).ToList();
            List<ListViewRow> rows = new List<ListViewRow>();

            foreach (string section in sections)
            {
                rows.Add(new ListViewRow(TableRowType.Section, section));
                rows.AddRange(regions.Where(s => s.SubRegionName == section).Select(d => new ListViewRow(TableRowType.Cell, d.Name) { Value = d.ID}));
            }

            RegionsAdapter = null;
            // ShowRegions picks the sectioned adapter; otherwise TownsAdapter drops the section
            // rows and shows a flat list.
            if (LocalSettings.ShowRegions)
            {
                RegionsAdapter = new RegionsAdapter(this, rows);
            }
            else
            {
                RegionsAdapter = new TownsAdapter(this, rows);
            }

            // Marks the region currently saved in settings as selected.
            RegionsAdapter.SelectedRegionId = LocalSettings.Region(this).Id;

            ListView.Adapter = RegionsAdapter;
        }

        /// <summary>
        /// Loads every region for the company. A failure or a null result becomes an empty list,
        /// which still goes through BuildView and so shows an empty list.
        /// </summary>
        private async void GetData()
        {
            List<RegionModel> regions = new List<RegionModel>();
            StartProgress();
            try
            {
                regions = await RegionModel.GetRegions(LocalSettings.CompanyID(this));
            }
            catch
            {
            }
            finally
            { 
                // Модель может вернуть null
                if (regions == null)
                {
                    regions = new List<RegionModel>();
                }
            }

            EndProgress();
            if (regions != null)
            {
                BuildView(regions);
            }
        }
    }
}
