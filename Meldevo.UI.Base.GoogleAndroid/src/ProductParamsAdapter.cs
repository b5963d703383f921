/*
 * Binds product parameters to list rows that show a name and a value. It reuses recycled rows and
 * swaps a few known parameter keys for display labels from local settings.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductParamsAdapter : BaseAdapter<Param>
    {
        private readonly Activity _activity;
        /// <summary>
        /// Count and the indexer read this list directly.
        /// </summary>
        private readonly List<Param> _items;

        public ProductParamsAdapter(Activity context, List<Param> items)
        {
            _activity = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Param this[int index]
        {
            get
            {
                return _items[index];
            }
        }

        public override int Count
        {
            get
            {
                return _items.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            // A recycled row is reused. The name and value text views found in it are overwritten
            // below.
            var row = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.ProductParamSection, null);
            var descriptionTextView = row.FindViewById<TextView>(Resource.Id.paramNameTextView);
            // Both text views are null-checked, so a row layout missing one of them still binds
            // the other.
            if (descriptionTextView != null)
            {
                var paramName = item.Name;
                // Only these five keys are swapped for labels. Any other name, for example
                // "grape", is shown unchanged.
                switch (item.Name)
                {
                    case "color":
                        paramName = LocalSettings.ColorParam;
                        break;
                    case "sugar":
                        paramName = LocalSettings.SugarParam;
                        break;
                    case "volume":
                        paramName = LocalSettings.VolumeParam;
                        break;
                    case "fortress":
                        paramName = LocalSettings.FortressParam;
                        break;
                    case "extract":
                        paramName = LocalSettings.ExtractParam;
                        break;
                }
                descriptionTextView.Text = paramName;
            }

            var paramValueTextView = row.FindViewById<TextView>(Resource.Id.paramValueTextView);
            if (paramValueTextView != null)
            {
                paramValueTextView.Text = item.Value;
            }

            return row;
        }
    }
}
