/*
 * Binds menu rows to the menu layout, reusing convertView when one is given and inflating a new
 * row otherwise. Each view's Tag is set to the row's Value as a string, so a click handler can
 * tell which entry was chosen from the view alone.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class MenuAdapter : BaseAdapter<ListViewRow>
    {
        private readonly List<ListViewRow> _rows;
        private readonly Activity _context;

        public MenuAdapter(Activity context, List<ListViewRow> rows)
        {
            _context = context;
            _rows = rows;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        #region implemented abstract members of BaseAdapter
        public override ListViewRow this[int index] {
            get { return _rows[index]; }
        }
        #endregion
        public override int Count
        {
            get { return _rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _rows[position];
            var view = convertView; // re-use an existing view, if one is available
            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.MenuSection, null);
            }

            // The Tag and the title are rewritten on every call, because a reused view still
            // carries the previous row's values; for example Value 7 gives Tag "7".
            view.Tag = item.Value.ToString();
            view.FindViewById<TextView>(Resource.Id.textViewMenuTitle).Text = item.Text;

            // The custom font is applied to every returned row, reused or new.
            BaseActivity.OverrideFont(_context, view, LocalSettings.CustomFont(_context));

            return view;
        }
    }
}
