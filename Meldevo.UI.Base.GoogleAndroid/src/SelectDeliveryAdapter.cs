/*
 * Turns a list of delivery type ids into list rows labelled with their localized names.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class SelectDeliveryAdapter : BaseAdapter<ListViewRow>
    {
        public readonly Activity _activity;

        public List<ListViewRow> Rows { get; set; }

        public SelectDeliveryAdapter(Activity context, IEnumerable<int> deliveryVariants)
        {
            _activity = context;
            Rows = new List<ListViewRow>();

            foreach (var item in deliveryVariants)
            {
                // Each int is cast to DeliveryType to look up its display name, and the raw int is
                // kept as the row value.
                Rows.Add(new ListViewRow(TableRowType.Text, LocalSettings.DeliveryNames(context)[(Core.DeliveryType)item]) { Value = item });
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override ListViewRow this[int index]
        {
            get { return Rows[index]; }
        }

        public override int Count
        {
            get { return Rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var row = Rows[position];

            // A fresh view is inflated for every position; convertView is not reused.
            var view = _activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);

            view.FindViewById<ImageView>(Resource.Id.categoryImageView).Visibility = ViewStates.Gone;

            var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
            if (titleTextView != null)
            {
                // Multi-line, so long delivery names wrap instead of being cut.
                titleTextView.SetSingleLine(false);
                titleTextView.Text = row.Text;
            }

            // The delivery id is also stored in the view's tag for code that only has the view.
            view.Tag = row.Value;

            return view;
        }
    }
}
