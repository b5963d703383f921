/*
 * Spinner adapter that shows a list of strings using the spinner_item layout. It reuses recycled
 * rows through a ViewHolder kept in the view's Tag.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System;
using Java.Lang;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class ConceptSpinnerAdapter : BaseAdapter<string>
    {
        /// <summary>
        /// The list passed to the constructor is kept by reference, not copied.
        /// </summary>
        readonly List<string> _values;
        readonly Activity _context;

        public override string this[int index]
        {
            get
            {
                return _values[index];
            }
        }

        public ConceptSpinnerAdapter(Activity context, List<string> values)
        {
            _context = context;
            _values = values;
        }

        public override int Count
        {
            get
            {
                return _values.Count;
            }
        }

        /// <summary>
        /// The item ID is just the position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder vh = null;
            View view = convertView;
            // A recycled view is reused only if its Tag is a ViewHolder; otherwise a new row is
            // inflated and tagged.
            if (view != null)
                vh = view.Tag as ViewHolder;
            if (vh == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.spinner_item, null);
                vh = new ViewHolder();
                vh.ItemTextView = view.FindViewById<TextView>(Resource.Id.spinnerItem);
                view.Tag = vh;
            }
            vh.ItemTextView.Text = _values[position];
            return view;
        }

        /// <summary>
        /// Inherits Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView ItemTextView { get; set; }
        }
    }
}
