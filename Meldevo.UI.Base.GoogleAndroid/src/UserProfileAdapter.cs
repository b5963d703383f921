/*
 * Shows profile rows in a list view by reusing the category row layout with its image hidden. Each
 * row displays ListViewRow.Text and carries its Value on the view's Tag.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using System.Collections.Generic;
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Core;
    using Meldevo.Controls.GoogleAndroid;

    public class UserProfileAdapter : BaseAdapter<ListViewRow>
    {
        private readonly Activity _context;
        public List<ListViewRow> Rows { get; set; }

        public UserProfileAdapter(Activity context, List<ListViewRow> rows)
        {
            _context = context;
            Rows = rows;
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
            var item = Rows[position];

            // A new row is inflated on every call, and convertView is not used.
            var view = _context.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
            // Gone also removes the space the image slot takes, so the text fills the whole row.
            view.FindViewById<ImageView>(Resource.Id.categoryImageView).Visibility = ViewStates.Gone;
            var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
            // If the layout has no titleTextView, the row stays blank instead of throwing.
            if (titleTextView != null)
            {
                titleTextView.Text = item.Text;
            }

            // Tag holds the row's Value rather than its position, so code that reads the clicked
            // view gets the row's own value.
            view.Tag = item.Value;

            return view;
        }
    }
}
