/*
 * Spinner adapter that draws the selected value with the no-border layout. It reuses row views by
 * keeping a SpinnerHolder in each view's Tag, and the inherited _context and _values supply the
 * inflater and the texts.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class CoffeeShopDateSpinnerAdapter : CoffeeShopSpinnerAdapter
    {
        public CoffeeShopDateSpinnerAdapter(Activity context, List<string> values) : base(context, values)
        {
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            var view = convertView;
            SpinnerHolder holder = null;
            if (view != null)
                holder = view.Tag as SpinnerHolder;
            // A recycled view whose Tag is not a SpinnerHolder is replaced by a freshly inflated
            // one.
            if (holder == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.SpinnerBackgroundNoBorderLayout, null);
                holder = new SpinnerHolder { SpinnerTextView = view.FindViewById<TextView>(Resource.Id.SpinnerTextView) };
                view.Tag = holder;
            }

            holder.SpinnerTextView.Text = _values[position];
            return view;
        }
    }
}
