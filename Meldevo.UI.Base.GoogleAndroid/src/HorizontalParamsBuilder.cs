/*
 * Builds a row of size toggle buttons on a product screen and keeps the shared selected-params
 * collection in sync with the tapped size. Only the size group is drawn, limited to values still
 * possible under the other selected params, sorted by SizeParamsComparer and sharing the width
 * equally. Tapping a button unchecks the others, bolds it and records the size through
 * AddCondition. AddCondition replaces any earlier size, refilters the products and, if one
 * matches, makes it the selected product, refreshes the price and notifies the activity. A lone
 * size is preselected and locked.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Object = Java.Lang.Object;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class HorizontalParamsBuilder : ProductV2ParamsBuilder
    {
        public HorizontalParamsBuilder(Activity activity, List<ProductModel> products, ICollection<KeyValuePair<string, string>> selectedParams, ProductModel selectedProduct)
            : base(activity, products, selectedParams, selectedProduct)
        {
        }

        public override void DisplayParameters(List<IGrouping<string, Param>> filterParams)
        {
            // Every other parameter group is ignored, and without a size group nothing is drawn.
            var sizeGroup = filterParams.FirstOrDefault(x => x.Key == ParamNames.SizeRu);
            if (sizeGroup != null)
            {
                ViewGroup sizesPanel = _activity.FindViewById<ViewGroup>(Resource.Id.sizesPanel);
                var paramValues = ProductParamFilter.GetPossibleParamsDistinct(sizeGroup.Key, _products, _selectedParams)
                                                    .Select(param => param.Value)
                                                    .ToList();

                var sizeParamsComparer = new SizeParamsComparer();
                paramValues.Sort(sizeParamsComparer);

                // Splits the width equally, e.g. 1080 px over 4 sizes gives 270 px each. With no
                // sizes no buttons are made.
                int buttonWidth = paramValues.Count == 0 ? 0 : GetParamsWidth(sizesPanel) / paramValues.Count;
                var buttons = new List<ToggleButton>();
                foreach (string parameter in paramValues)
                {
                    // The view is inflated with no parent, so its layout params are set explicitly
                    // below.
                    var toggleView = _activity.LayoutInflater.Inflate(Resource.Layout.control_select_size_button, null);
                    var chipButton = toggleView.FindViewById<ToggleButton>(Resource.Id.select_size_radio_button);
                    chipButton.Text = parameter;
                    // All three texts hold the value so the label does not change when the toggle
                    // state flips.
                    chipButton.TextOff = parameter;
                    chipButton.TextOn = parameter;
                    chipButton.LayoutParameters = new ViewGroup.LayoutParams(buttonWidth, ViewGroup.LayoutParams.MatchParent);
                    sizesPanel.AddView(chipButton);
                    buttons.Add(chipButton);
                    // The handler captures the buttons list, which is complete by the time any
                    // click can fire.
                    chipButton.Click += (s, e) =>
                    {
                        ToggleButton senderButton = s as ToggleButton;
                        foreach (ToggleButton otherButton in buttons)
                        {
                            // Buttons are told apart by label, which works because the values come
                            // from a distinct query.
                            if (otherButton.Text != senderButton.Text)
                            {
                                otherButton.Checked = false;
                                otherButton.Typeface = Typeface.Default;
                            }
                        }
                        senderButton.Typeface = Typeface.DefaultBold;
                        senderButton.Checked = true;
                        AddCondition(ParamNames.SizeRu, senderButton.Text);
                    };
                }

                InitStartSize(buttons, paramValues);
            }
        }

        private void InitStartSize(List<ToggleButton> buttons, List<string> paramValues)
        {
            // With exactly one size, it is selected automatically and made unclickable so the only
            // option cannot be toggled off.
            if (paramValues.Count == 1 && buttons.Count == 1)
            {
                var sizeValue = paramValues.Single();
                var sizeButton = buttons.Single();
                sizeButton.Checked = true;
                sizeButton.Typeface = Typeface.DefaultBold;
                sizeButton.Clickable = false;
                AddCondition(ParamNames.SizeRu, sizeValue);
            }
        }

        private void AddCondition(string key, string value)
        {
            // At most one entry per key is expected; Single throws if there are two.
            if (_selectedParams.Any(x => x.Key == key))
            {
                var valueByKey = _selectedParams.Single(x => x.Key == key);
                // Re-tapping the already selected size returns early, with no refiltering or
                // event.
                if (value == null || valueByKey.Value == value)
                    return;

                _selectedParams.Remove(valueByKey);
            }

            _selectedParams.Add(new KeyValuePair<string, string>(key, value));
            var filteredProducts = ProductParamFilter.GetFiteredProducts(_products, _selectedParams);
            // If no product matches the new combination, the new value stays selected but the
            // product, price and listeners are left unchanged.
            if (filteredProducts.FirstOrDefault() != null)
            {
                _selectedProduct = filteredProducts.FirstOrDefault();
                ProductActivityV2 activity = (ProductActivityV2)_activity;
                if (activity != null)
                    activity.SetPrice();

                HandleProductChangedEvents(_selectedProduct);
            }
        }

        private void HandleProductChangedEvents(ProductModel product)
        {
            // Notification is optional: activities that do not implement ISelectedProductChanged
            // are skipped.
            var selectedProductChangedActivity = _activity as ISelectedProductChanged;

            if (selectedProductChangedActivity != null)
                selectedProductChangedActivity.OnSelectedProductChanged(product);
        }

        private int GetParamsWidth(ViewGroup radioGroup)
        {
            // Tablets use the panel's own width, while phones use the full screen width.
            return LocalSettings.IsTablet(_activity) ? radioGroup.Width : ActivityExtensions.GetScreenWidthPx(_activity);
        }
    }
}
