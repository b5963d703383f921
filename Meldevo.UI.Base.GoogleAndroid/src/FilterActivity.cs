/*
 * Lets the user build a product filter and hands it back to the calling activity as a result.
 * OnCreate reads two serialized filters from the intent: the base filter lists what can be chosen
 * (brands, parameters, price limits), and the selected filter holds the picks the user starts
 * with. The sort, price, author, brand and parameter sections are built first, and RestoreFilter
 * then marks the starting picks in those views. Between then and Apply, a choice lives only in the
 * views: a row counts as chosen while its image view is visible. BuildSelectedFilter reads that
 * state back when Apply is pressed.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Object = Java.Lang.Object;
using Result = Android.App.Result;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class FilterActivity : BaseActivity
    {
        /// <summary>
        /// Offered options: brand names, parameter values and price limits that become hints. It is
        /// also used to turn chosen parameter rows back into Param objects.
        /// </summary>
        protected ProductFilterModel _baseFilter;
        /// <summary>
        /// Picks the screen opens with. RestoreFilter reads this field, and it is not updated as
        /// the user changes selections.
        /// </summary>
        protected ProductFilterModel _selectedFilter;
        /// <summary>
        /// Every section is a direct child of this panel. BuildSelectedFilter, RestoreFilter and
        /// the clear handler tell sections apart by view Id, or by Tag for parameter groups.
        /// </summary>
        private ViewGroup _filterPanel;
        /// <summary>
        /// Set on the first Apply so that repeated taps before the activity finishes produce only
        /// one result.
        /// </summary>
        private bool isApplyClick;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.FilterLayout);
            Title = Resources.GetString(Resource.String.filter);

            // If either filter deserializes to null, an empty model takes its place below, so
            // later code can read its properties without checking the model itself for null.
            _selectedFilter = ProductFilterModel.Deserialize(Intent.GetStringExtra(AppConst.FilterKey));
            _baseFilter = ProductFilterModel.Deserialize(Intent.GetStringExtra(AppConst.FilterBaseKey));

            if (_baseFilter == null)
            {
                _baseFilter = new ProductFilterModel();
            }

            if (_selectedFilter == null)
            {
                _selectedFilter = new ProductFilterModel();
            }

            _filterPanel = FindViewById<ViewGroup>(Resource.Id.filterPanel);

            BuildSortView();

            // This string array resource decides which optional sections appear. The sort section
            // is always attempted and depends on its own array.
            var filterItems = Resources.GetStringArray(Resource.Array.filterItems);

            if (filterItems.Contains("price"))
            {
                BuildPriceView();
            }

            if (filterItems.Contains("author"))
            {
                BuildAuthorView();
            }

            if (filterItems.Contains("brand"))
            {
                BuildBrandView();
            }

            if (filterItems.Contains("parameters"))
            {
                BuildParameterView();
            }

            // This has to run after every section is built, because it walks the panel's current
            // children to mark the starting picks.
            RestoreFilter();

            var applyButton = FindViewById<Button>(Resource.Id.applyFilterButton);
            // Handlers are attached only after the views are restored, so restoring cannot trigger
            // Apply or Clear.
            applyButton.Click += OnApplyFilterClick;

            var clearButton = FindViewById<Button>(Resource.Id.clearFilter);
            clearButton.Click += OnClearFilterClick;

            isApplyClick = false;
        }

        private void BuildSortView()
        {
            var sortItems = new List<SortItem>(SortItemExtension.GetSortItemsFromStringArray(Resources.GetStringArray(Resource.Array.sortItems)));
            // With no sort keys the sort section keeps whatever visibility the layout gives it and
            // gets no rows.
            if (!sortItems.Any())
            {
                return;
            }

            var sortFilter = FindViewById<ViewGroup>(Resource.Id.sortFilter);
            sortFilter.Visibility = ViewStates.Visible;
            AddSortItems(sortItems, sortFilter);
        }

        /// <summary>
        /// Virtual, so a subclass can change how sort rows are placed in the section.
        /// </summary>
        protected virtual void AddSortItems(List<SortItem> sortItems, ViewGroup filterItem)
        {
            foreach (var item in sortItems)
            {
                var sortItemView = CreateSortItemView(item);
                filterItem.AddView(sortItemView);
            }
        }

        protected View CreateSortItemView(SortItem item)
        {
            var sortItem = this.LayoutInflater.Inflate(Resource.Layout.FilterSelector, null);
            sortItem.FindViewById<TextView>(Resource.Id.textView).Text = item.GetText();
            // The Tag holds the SortType name. BuildSelectedFilter parses it back into the enum,
            // and RestoreFilter compares it as a string with the selected sort.
            sortItem.Tag = item.Sort.ToString();
            sortItem.Click += OnSortSelectorClick;
            return sortItem;
        }

        protected virtual void BuildBrandView()
        {
            var filterLayout = FindViewById<ViewGroup>(Resource.Id.brandFilter);
            // The brand section may be absent from a layout, so each view lookup is null-checked.
            if (filterLayout != null)
            {
                filterLayout.Visibility = ViewStates.Visible;
                if (_baseFilter.Brands != null)
                {
                    foreach (var brand in _baseFilter.Brands)
                    {
                        var view = this.LayoutInflater.Inflate(Resource.Layout.FilterSelector, null);
                        if (view != null)
                        {
                            var textView = view.FindViewById<TextView>(Resource.Id.textView);
                            if (textView != null)
                            {
                                textView.Text = brand;
                            }

                            // Brand rows use the multi-choice toggle, so any number of brands can
                            // be chosen.
                            view.Click += OnSelectorClick;
                            filterLayout.AddView(view);
                        }
                    }
                }
            }
        }

        private void BuildAuthorView()
        {
            // This only reveals the section. Its text is filled later by RestoreFilter from the
            // selected filter.
            var authorFilter = FindViewById<ViewGroup>(Resource.Id.authorFilter);
            if (authorFilter != null)
            {
                authorFilter.Visibility = ViewStates.Visible;
            }
        }

        private void BuildParameterView()
        {
            if (_baseFilter != null && _baseFilter.Params != null)
            {
                // Only parameters tagged with the Filter type take part. They are grouped by name,
                // and each group's values are sorted. For example, (color, red), (color, blue) and
                // (sugar, dry) give a "color" group with rows blue and red, and a "sugar" group
                // with dry. Repeated values produce repeated rows.
                foreach (var param in _baseFilter.Params.Where(x => x.Types.Contains(ParamType.Filter)).GroupBy(x => x.Name))
                {
                    // The parameter name is used as both header and Tag. The Tag is what lets
                    // BuildSelectedFilter and RestoreFilter find the group later.
                    BuildCustomFilter(_filterPanel, param.Key, param.Select(x => x.Value).OrderBy(x => x).ToArray(), param.Key);
                }
            }
        }

        private void OnSortSelectorClick(object sender, EventArgs e)
        {
            // Sort is single-choice. Every marker in the section is hidden first, and then the
            // clicked row is set to the opposite of its previous state. Tapping the row that is
            // already chosen therefore leaves no sort chosen.
            var view = (View)sender;
            var imageView = view.FindViewById<ImageView>(Resource.Id.imageView);
            var visibility = imageView.Visibility;

            var parent = (ViewGroup)view.Parent;
            for (var i=0; i<parent.ChildCount; i++)
            {
                var imageInChild = parent.GetChildAt(i).FindViewById<ImageView>(Resource.Id.imageView);
                if (imageInChild != null)
                {
                    imageInChild.Visibility = ViewStates.Invisible;
                }
            }

            imageView.Visibility = visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
        }

        private ProductFilterModel BuildSelectedFilter()
        {
            // The result is a new model built only from the views' current state, taking section
            // by section in panel order.
            var filter = new ProductFilterModel();
            var selectedParams = new List<Param>();
            var selectedBrands = new List<string>();

            for (var i = 0; i < _filterPanel.ChildCount; i++)
            {
                // The cast assumes every direct child of the panel is a ViewGroup.
                var child = (ViewGroup)_filterPanel.GetChildAt(i);
                if (child.Id == Resource.Id.authorFilter)
                {
                    filter.SearchAuthor = child.FindViewById<TextView>(Resource.Id.authorTextView).Text;
                }
                else if (child.Id == Resource.Id.priceFilter)
                {
                    // Price text is converted with 0 as the second argument. A result of 0 is what
                    // RestoreFilter treats as no value.
                    filter.PriceFrom = (decimal)DataHelper.GetDouble(child.FindViewById<TextView>(Resource.Id.priceFromEditText).Text, 0);
                    filter.PriceTo = (decimal)DataHelper.GetDouble(child.FindViewById<TextView>(Resource.Id.priceToEditText).Text, 0);
                }
                else if (child.Id == Resource.Id.brandFilter)
                {
                    BuildSelectedBrands(child, selectedBrands);
                }
                else if (child.Id == Resource.Id.sortFilter)
                {
                    // The first row with a visible marker decides the sort. If no row is marked,
                    // Sort keeps the new model's default.
                    for (var j = 0; j < child.ChildCount; j++)
                    {
                        var childView = child.GetChildAt(j);
                        var imageView = childView.FindViewById<ImageView>(Resource.Id.imageView);
                        if (imageView != null && imageView.Visibility == ViewStates.Visible)
                        {
                            SortType sortType;
                            // If the tag does not parse, sortType holds default(SortType), and
                            // that value is what gets stored.
                            Enum.TryParse(childView.Tag.ToString(), out sortType);
                            filter.Sort = sortType;
                            break;
                        }
                    }
                }
                else
                {
                    // Any child not matched by Id is treated as a parameter group from
                    // BuildCustomFilter, whose Tag is the parameter name.
                    var parameterName = child.Tag.ToString();
                    for (var j = 0; j < child.ChildCount; j++)
                    {
                        var v = child.GetChildAt(j);
                        var imageView = v.FindViewById<ImageView>(Resource.Id.imageView);
                        if (imageView != null && imageView.Visibility == ViewStates.Visible)
                        {
                            var value = v.FindViewById<TextView>(Resource.Id.textView).Text;
                            // The chosen value is matched back to the base parameter with the same
                            // name and value, so the result carries the base Param objects. A
                            // value with no match is dropped.
                            var param = _baseFilter.Params.FirstOrDefault(x => x.Name == parameterName && x.Value == value);
                            if (param != null)
                            {
                                selectedParams.Add(param);
                            }
                        }
                    }
                }
            }
            // Brands and Params are always set to arrays, which are empty when nothing was chosen.
            filter.Brands = selectedBrands.ToArray();
            filter.Params = selectedParams.ToArray();
            return filter;
        }

        /// <summary>
        /// Virtual. It appends the text of each row whose marker is visible to the list the caller
        /// passes in.
        /// </summary>
        protected virtual void BuildSelectedBrands(ViewGroup filterItem, List<string> listBrands)
        {
            for (var j = 0; j < filterItem.ChildCount; j++)
            {
                var v = filterItem.GetChildAt(j);
                var imageView = v.FindViewById<ImageView>(Resource.Id.imageView);
                if (imageView != null && imageView.Visibility == ViewStates.Visible)
                {
                    var value = v.FindViewById<TextView>(Resource.Id.textView).Text;
                    listBrands.Add(value);
                }
            }
        }

        /// <summary>
        /// Puts the selected filter back into the built views: prices as text, author text, the
        /// sort marker, brand markers and parameter markers.
        /// </summary>
        private void RestoreFilter()
        {
            for (var i = 0; i < _filterPanel.ChildCount; i++)
            {
                var child = (ViewGroup)_filterPanel.GetChildAt(i);
                if (child.Id == Resource.Id.priceFilter)
                {
                    var priceFromEditText = child.FindViewById<EditText>(Resource.Id.priceFromEditText);
                    // A zero limit counts as unset, so the hint keeps its layout value.
                    if (_baseFilter.PriceFrom != 0)
                    {
                        priceFromEditText.Hint = _baseFilter.PriceFrom.StringPrice();
                    }

                    var priceToEditText = child.FindViewById<EditText>(Resource.Id.priceToEditText);
                    if (_baseFilter.PriceTo != 0)
                    {
                        priceToEditText.Hint = _baseFilter.PriceTo.StringPrice();
                    }

                    if (_selectedFilter.PriceFrom != 0)
                    {
                        // The "0" format drops the fraction by rounding. For example, a price of
                        // 149.99 shows as "150".
                        priceFromEditText.Text = string.Format("{0:0}", _selectedFilter.PriceFrom);
                    }

                    if (_selectedFilter.PriceTo != 0)
                    {
                        priceToEditText.Text = string.Format("{0:0}", _selectedFilter.PriceTo);
                    }
                }
                else if (child.Id == Resource.Id.authorFilter)
                {
                    child.FindViewById<TextView>(Resource.Id.authorTextView).Text = _selectedFilter.SearchAuthor;
                }
                else if (child.Id == Resource.Id.sortFilter)
                {
                    // Scanning starts at the second child. The first row whose tag equals the
                    // selected sort's name gets its marker shown.
                    for (var j = 1; j < child.ChildCount; j++)
                    {
                        var sortChild = child.GetChildAt(j);
                        var tag = sortChild.Tag.ToString();
                        if (tag == _selectedFilter.Sort.ToString())
                        {
                            var imageView = sortChild.FindViewById<ImageView>(Resource.Id.imageView);
                            imageView.Visibility = ViewStates.Visible;
                            break;
                        }
                    }
                }
                else if (child.Id == Resource.Id.brandFilter)
                {
                    RestoreBrands(child);
                }
                else
                {
                    if (_selectedFilter.Params == null)
                    {
                        return;
                    }

                    var parameterName = child.Tag.ToString();
                    // These are the values picked for this group. Rows are matched by their
                    // displayed text, so the text must equal the stored value exactly.
                    var needValues = _selectedFilter.Params.Where(x => x.Name == parameterName).Select(x => x.Value).ToArray();
                    if (needValues.Any())
                    {
                        for (var j = 1; j < child.ChildCount; j++)
                        {
                            var childView = child.GetChildAt(j);
                            var value = childView.FindViewById<TextView>(Resource.Id.textView).Text;
                            if (needValues.Contains(value))
                            {
                                var imageView = childView.FindViewById<ImageView>(Resource.Id.imageView);
                                imageView.Visibility = ViewStates.Visible;
                            }
                        }
                    }
                }
            }
        }

        protected virtual void RestoreBrands(ViewGroup filterItem)
        {
            if (_selectedFilter.Brands != null)
            {
                // As with the other sections, matching starts at the second child. Each row whose
                // text is in the selected brands is marked.
                for (var j = 1; j < filterItem.ChildCount; j++)
                {
                    var childView = filterItem.GetChildAt(j);
                    var value = childView.FindViewById<TextView>(Resource.Id.textView).Text;
                    if (_selectedFilter.Brands.Contains(value))
                    {
                        var imageView = childView.FindViewById<ImageView>(Resource.Id.imageView);
                        imageView.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Virtual, so a subclass can lay out or fill the price section differently.
        /// </summary>
        protected virtual void BuildPriceView()
        {
            var priceFilter = FindViewById<ViewGroup>(Resource.Id.priceFilter);
            priceFilter.Visibility = ViewStates.Visible;
            var priceFromEditText = FindViewById<EditText>(Resource.Id.priceFromEditText);
            var priceToEditText = FindViewById<EditText>(Resource.Id.priceToEditText);
            // Base limits are shown as hints only, so an untouched field sends no price limit;
            // RestoreFilter later writes picked values as text when those are non-zero.
            if (_baseFilter.PriceFrom != 0)
            {
                priceFromEditText.Hint = _baseFilter.PriceFrom.StringPrice();
            }

            if (_baseFilter.PriceTo != 0)
            {
                priceToEditText.Hint = _baseFilter.PriceTo.StringPrice();
            }
        }

        private void BuildCustomFilter(ViewGroup parent, string header, IEnumerable<string> filterParam, string tag)
        {
            // A group is a FilterItem layout with a header, followed by one selector row per
            // value.
            var filterItem = (ViewGroup)this.LayoutInflater.Inflate(Resource.Layout.FilterItem, null);
            filterItem.FindViewById<TextView>(Resource.Id.filterHeader).Text = header;
            filterItem.Tag = tag;

            foreach (var param in filterParam)
            {
                var paramSelector = this.LayoutInflater.Inflate(Resource.Layout.FilterSelector, null);
                paramSelector.FindViewById<TextView>(Resource.Id.textView).Text = param;
                paramSelector.Click += OnSelectorClick;

                filterItem.AddView(paramSelector);
            }

            // Groups are added to the end of the panel, after the sections defined in the layout.
            parent.AddView(filterItem);
        }

        /// <summary>
        /// This is a multi-choice toggle: each click flips only the clicked row's marker.
        /// </summary>
        private void OnSelectorClick(object sender, EventArgs e)
        {
            var imageView = ((View)sender).FindViewById<ImageView>(Resource.Id.imageView);
            imageView.Visibility = imageView.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
        }

        /// <summary>
        /// Only the views are reset. The result and _selectedFilter stay as they were until Apply
        /// builds a new filter from the cleared views.
        /// </summary>
        private void OnClearFilterClick(object sender, EventArgs e)
        {
            for (var i = 0; i < _filterPanel.ChildCount; i++)
            {
                var child = _filterPanel.GetChildAt(i);
                if (child.Id == Resource.Id.authorFilter)
                {
                    child.FindViewById<TextView>(Resource.Id.authorTextView).Text = string.Empty;
                }
                else if (child.Id == Resource.Id.priceFilter)
                {
                    child.FindViewById<TextView>(Resource.Id.priceFromEditText).Text = string.Empty;
                    child.FindViewById<TextView>(Resource.Id.priceToEditText).Text = string.Empty;
                }
                else
                {
                    // Every other section (sort, brands, parameter groups) gets all row markers
                    // hidden. Rows without an image view are skipped.
                    var childView = child as ViewGroup;
                    for (var j = 0; j < childView.ChildCount; j++)
                    {
                        var v = childView.GetChildAt(j).FindViewById<ImageView>(Resource.Id.imageView);
                        if (v != null)
                        {
                            v.Visibility = ViewStates.Invisible;
                        }
                    }
                }
            }
        }

        private void OnApplyFilterClick(object sender, EventArgs e)
        {
            // Without this guard a second tap before Finish takes effect would build and set the
            // result again.
            if (!isApplyClick)
            {
                isApplyClick = true;
                var selectedFilter = BuildSelectedFilter();

                var intent = new Android.Content.Intent();
                // The filter is written under the same FilterKey that OnCreate reads its starting
                // picks from.
                intent.PutExtra(AppConst.FilterKey, selectedFilter.ToString());

                SetResult(Result.Ok, intent);
                this.Finish();
            }
        }
    }
}
