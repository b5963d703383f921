/*
 * Adapts a list of rows to the settings list. For every row it inflates a new SettingsSection
 * view, sets the title text when the layout has one, and tags the view with the row's value.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using System.Collections.Generic;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class SettingsAdapter : BaseAdapter<ListViewRow>
    {
        private readonly Activity _context;

        /// <summary>
        /// Can be replaced after construction; Count and the indexer read whichever list is
        /// current.
        /// </summary>
        public List<ListViewRow> Rows { get; set; }

        public SettingsAdapter(Activity context, List<ListViewRow> rows)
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
            var row = Rows[position];

            // convertView is not used, so each call inflates a new view.
            var view = _context.LayoutInflater.Inflate(Resource.Layout.SettingsSection, null);

            var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);

            if (titleTextView != null)
            {
                titleTextView.Text = row.Text;
            }

            // The int value is stored as the view's Tag, so a handler can read the row type from
            // the clicked view.
            view.Tag = row.Value;

            return view;
        }
    }
}
