/*
 * Spinner adapter over a list of strings. It inflates spinner_item rows and keeps each row's
 * TextView in a holder stored on the view's Tag, so recycled rows skip the lookup.
 * CreateFromResources builds an adapter from a string-array resource, and GetPosition maps a value
 * back to its index.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

using System.Linq;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public class CoffeeShopSpinnerAdapter : BaseAdapter<string>
    {
        protected readonly List<string> _values;
        protected readonly Activity _context;

        public CoffeeShopSpinnerAdapter(Activity context, List<string> values)
        {
            _context = context;
            _values = values;
        }

        public static CoffeeShopSpinnerAdapter CreateFromResources(Activity activity, int arrayId)
        {
            string[] values = activity.Resources.GetStringArray(arrayId);
            return new CoffeeShopSpinnerAdapter(activity, values.ToList());
        }

        /// <summary>
        /// Returns -1 when the value is absent; with duplicates, the first match wins.
        /// </summary>
        public int GetPosition(string value)
        {
            return _values.FindIndex(x => x == value);
        }

        public override string this[int index]
        {
            get { return _values[index]; }
        }

        public override int Count
        {
            get { return _values.Count; }
        }

        /// <summary>
        /// The position itself serves as the item id, because the items carry no ids of their own.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;

            // A recycled view whose Tag is not a SpinnerHolder is dropped and a new row is
            // inflated.
            var holder = view != null ? view.Tag as SpinnerHolder : null;
            if (holder == null)
            {
              
                view = _context.LayoutInflater.Inflate(Resource.Layout.spinner_item, null);
                holder = new SpinnerHolder
                {
                    SpinnerTextView = view.FindViewById<TextView>(Resource.Id.spinnerText),
                };
                view.Tag = holder;
            }

            holder.SpinnerTextView.Text = _values[position];
            return view;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag can only hold Java objects.
        /// </summary>
        protected class SpinnerHolder : Java.Lang.Object
        {
            public TextView SpinnerTextView { get; set; }
        }
    }
}
