/*
 * Spinner adapter that shows the Second string of each (int, string) tuple in a
 * spinner_item_region row and uses the row position as the item id. Rows are reused through a
 * ViewHolder stored in the view's Tag. A new row is inflated when convertView is null or its Tag
 * holds no ViewHolder.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class UserDataRegionsAdapter : BaseAdapter<JavaTuple<int, string>>
    {
        /// <summary>
        /// Held by reference, not copied, so Count and indexing read the caller's list as it is
        /// now.
        /// </summary>
        private List<JavaTuple<int, string>> _values;
        public UserDataRegionsAdapter(List<JavaTuple<int, string>> values)
        {
            _values = values;
        }

        public override int Count
        {
            get { return _values.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override JavaTuple<int, string> this[int index]
        {
            get { return _values[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            var view = convertView;
            if (view != null) viewHolder = view.Tag as ViewHolder;
            if (viewHolder == null)
            {
                var inflater = (LayoutInflater)Application.Context.GetSystemService("layout_inflater");
                view = inflater.Inflate(Resource.Layout.spinner_item_region, null);
                viewHolder = new ViewHolder { ItemTextView = view.FindViewById<TextView>(Resource.Id.itemTextView) };
                view.Tag = viewHolder;
            }

            viewHolder.ItemTextView.Text = _values[position].Second;

            return view;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag stores a Java object.
        /// </summary>
        class ViewHolder : Object
        {
            public TextView ItemTextView { get; set; }
        }

    }
}
