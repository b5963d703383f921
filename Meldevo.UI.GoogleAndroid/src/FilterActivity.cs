/*
 * Lets the user pick a sort order, a price range and brands for a product list, then reopens the
 * product list with that filter. Two serialized filters arrive in the intent: a base filter that
 * supplies the price hints and the brand list, and the current filter that marks the existing
 * choices. The selection state lives only in the views: each selector row is checked when its
 * imageView is visible. OnApplyFilterClick reads the views back into a new ProductFilterModel and
 * starts ProductsActivity with it, passing the category extras along unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using System.Text;
using Android.Views;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Meldevo.Core;
using Android.Content.Res;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class FilterActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.FilterLayout);
            Title = Resources.GetString(Resource.String.filter);
            SetCustomTitle(false);
            // The builders below read baseFilter's members directly, but check filter for null
            // before using it.
            var baseFilter = ProductFilterModel.Deserialize(Intent.GetStringExtra(LocalSettings.FilterBaseKey));
            var filter = ProductFilterModel.Deserialize(Intent.GetStringExtra(LocalSettings.FilterKey));
            BuildSortFilter(filter);
            BuildPriceFilter(baseFilter, filter);
            BuildBrandsFilter(baseFilter, filter);
            FindViewById<Button>(Resource.Id.applyFilterButton).Click += OnApplyFilterClick;
            FindViewById<Button>(Resource.Id.clearFilter).Click += OnClearFilterClick;
        }

        /// <summary>
        /// Offers two fixed sort options, one row each. The row's Tag holds the enum's numeric
        /// value as a string; for example, a value of 1 becomes "1", and CheckSortFilter parses it
        /// back into a SortType.
        /// </summary>
        void BuildSortFilter(ProductFilterModel filter)
        {
            var sorts = new List<SortItem>();
            sorts.Add(new SortItem { Sort = SortType.PriceHighToLow });
            sorts.Add(new SortItem { Sort = SortType.PriceLowToHigh });

            var sortContainer = FindViewById<ViewGroup>(Resource.Id.sortFilter);
            foreach (var sort in sorts) {
                var view = LayoutInflater.Inflate(Resource.Layout.FilterSelector, null);
                view.FindViewById<TextView>(Resource.Id.textView).Text = sort.Text;
                var tag = (int)sort.Sort;
                view.Tag = tag.ToString();
                // Shows the check on the row whose numeric value equals the incoming filter's
                // SortValue.
                if ((filter != null) && (tag == filter.SortValue)) {
                    view.FindViewById<ImageView>(Resource.Id.imageView).Visibility = ViewStates.Visible;
                }
                view.Click += OnSortSelectorClick;
                sortContainer.AddView(view);
            }
        }

        void BuildPriceFilter(ProductFilterModel baseFilter, ProductFilterModel filter)
        {
            var priceFromEditText = FindViewById<EditText>(Resource.Id.priceFromEditText);
            // The hints show the base filter's full price range, and the text fields stay empty
            // unless the current filter sets a bound.
            priceFromEditText.Hint = baseFilter.PriceFrom.StringPrice();
            var priceToEditText = FindViewById<EditText>(Resource.Id.priceToEditText);
            priceToEditText.Hint = baseFilter.PriceTo.StringPrice();
            if (filter != null) {
                // A price of 0 counts as unset. "{0:0}" drops the fraction, so 1499.4 shows as
                // "1499", and that rounded value is what CheckPriceFilter reads back.
                if (filter.PriceFrom != 0) {
                    priceFromEditText.Text = String.Format("{0:0}", filter.PriceFrom);
                }
                if (filter.PriceTo != 0) {
                    priceToEditText.Text = String.Format("{0:0}", filter.PriceTo);
                }
            }
        }

        void BuildBrandsFilter(ProductFilterModel baseFilter, ProductFilterModel filter)
        {
            // With no brands, the brand container stays empty, and CheckBrandsFilter then produces
            // an empty array.
            if (baseFilter.Brands == null) {
                return;
            }
            var brandsContainer = FindViewById<ViewGroup>(Resource.Id.brandFilter);
            foreach (var brand in baseFilter.Brands) {
                var view = LayoutInflater.Inflate(Resource.Layout.FilterSelector, null);
                view.FindViewById<TextView>(Resource.Id.textView).Text = brand;
                // Only brands named exactly in the current filter start out checked.
                if ((filter != null) && (filter.Brands.Contains(brand))) {
                    view.FindViewById<ImageView>(Resource.Id.imageView).Visibility = ViewStates.Visible;
                }
                view.Click += OnBrandSelectorClick;
                brandsContainer.AddView(view);
            }
        }

        /// <summary>
        /// Makes the sort options act as single choice. All checks in the parent container are
        /// hidden first, then the clicked row is toggled using the state it had before, so clicking
        /// the selected row leaves no sort chosen.
        /// </summary>
        void OnSortSelectorClick(object sender, EventArgs e)
        {
            var button = (View)sender;
            var imageView = button.FindViewById<ImageView>(Resource.Id.imageView);
            var state = imageView.Visibility;
            var container = (ViewGroup)button.Parent;
            for (var index = 0; index < container.ChildCount; index++) {
                var img = container.GetChildAt(index).FindViewById<ImageView>(Resource.Id.imageView);
                // The null check skips any child of the container that has no imageView.
                if (img != null) {
                    img.Visibility = ViewStates.Invisible;
                }
            }
            imageView.Visibility = state == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
        }

        /// <summary>
        /// Brand rows toggle independently, so any number of brands can be selected.
        /// </summary>
        void OnBrandSelectorClick(object sender, EventArgs e)
        {
            var button = (View)sender;
            var imageView = button.FindViewById<ImageView>(Resource.Id.imageView);
            imageView.Visibility = imageView.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
        }

        /// <summary>
        /// Clears only what is shown on screen; nothing is applied or sent until the apply button
        /// is pressed.
        /// </summary>
        void OnClearFilterClick(object sender, EventArgs e)
        {
            ClearSingleFilter(FindViewById<ViewGroup>(Resource.Id.sortFilter));
            FindViewById<TextView>(Resource.Id.priceFromEditText).Text = null;
            FindViewById<TextView>(Resource.Id.priceToEditText).Text = null;
            ClearSingleFilter(FindViewById<ViewGroup>(Resource.Id.brandFilter));
        }

        void ClearSingleFilter(ViewGroup view)
        {
            for (var index = 0; index < view.ChildCount; index++) {
                var button = view.GetChildAt(index);
                var img = button.FindViewById<ImageView>(Resource.Id.imageView);
                if (img != null) {
                    img.Visibility = ViewStates.Invisible;
                }
            }
        }

        void OnApplyFilterClick(object sender, EventArgs e)
        {
            // The filter is rebuilt entirely from the current views, not copied from the incoming
            // filter.
            var filter = new ProductFilterModel();
            CheckSortFilter(filter);
            CheckPriceFilter(filter);
            CheckBrandsFilter(filter);
            var intent = new Intent(this, typeof(ProductsActivity));
            intent.PutExtra(LocalSettings.FilterKey, filter.ToString());
            intent.PutExtra(LocalSettings.CategoryKey, Intent.GetStringExtra(LocalSettings.CategoryKey));
            intent.PutExtra(LocalSettings.CategoryNameKey, Intent.GetStringExtra(LocalSettings.CategoryNameKey));
            StartActivity(intent);
        }

        void CheckSortFilter(ProductFilterModel filter)
        {
            var container = FindViewById<ViewGroup>(Resource.Id.sortFilter);
            for (var index = 0; index < container.ChildCount; index++) {
                var button = container.GetChildAt(index);
                var img = button.FindViewById<ImageView>(Resource.Id.imageView);
                if (img != null && img.Visibility == ViewStates.Visible) {
                    // OnSortSelectorClick keeps at most one row visible, so at most one assignment
                    // happens here. If no row is checked, Sort keeps the model's default value.
                    filter.Sort = (SortType)(short)int.Parse(button.Tag.ToString());
                }
            }
        }

        void CheckBrandsFilter(ProductFilterModel filter)
        {
            var container = FindViewById<ViewGroup>(Resource.Id.brandFilter);
            var brands = new List<string>();
            for (var index = 0; index < container.ChildCount; index++) {
                var button = container.GetChildAt(index);
                var img = button.FindViewById<ImageView>(Resource.Id.imageView);
                if (img != null && img.Visibility == ViewStates.Visible) {
                    brands.Add(button.FindViewById<TextView>(Resource.Id.textView).Text);
                }
            }
            // When no brand is checked, the result is an empty array rather than null.
            filter.Brands = brands.ToArray();
        }

        void CheckPriceFilter(ProductFilterModel filter)
        {
            var container = FindViewById<ViewGroup>(Resource.Id.priceFilter);
            var priceFromStr = container.FindViewById<TextView>(Resource.Id.priceFromEditText).Text;
            decimal priceFromVal;
            // Spaces are removed so that values typed with space grouping, such as "1 500", parse
            // as 1500. If parsing fails, for example on empty text, the model's default value is
            // kept.
            if (Decimal.TryParse(priceFromStr.Replace(" ", string.Empty), out priceFromVal)) {
                filter.PriceFrom = priceFromVal;
            }
            var priceToStr = container.FindViewById<TextView>(Resource.Id.priceToEditText).Text;
            decimal priceToVal;
            if (Decimal.TryParse(priceToStr.Replace(" ", string.Empty), out priceToVal)) {
                filter.PriceTo = priceToVal;
            }
        }
    }
}
