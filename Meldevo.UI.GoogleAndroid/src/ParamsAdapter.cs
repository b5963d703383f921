/*
 * Lists name/value parameters as two-column rows, reusing convertView when given. The name goes in
 * the key text view and the value in the value text view. If either view is missing from the
 * layout, that half is skipped. The custom font is applied to every returned row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ParamsAdapter : BaseAdapter<Param>
    {
        private readonly Activity _context;
        private readonly List<Param> _items;
        /// <summary>
        /// Holds only the row of the latest GetView call; it is reassigned on every call, so
        /// nothing carries over between rows.
        /// </summary>
        private View _view;

        public ParamsAdapter(Activity context, List<Param> items)
        {
            _context = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Param this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView,
            ViewGroup parent)
        {
            var item = _items[position];
            _view = convertView; // re-use an existing view, if one is available
            if (_view == null)
            {
                _view = _context.LayoutInflater.Inflate(Resource.Layout.ParamSection, null);
            }

            // The null checks let the same adapter work with a layout that lacks one of the two
            // text views.
            var text1 = _view.FindViewById<TextView>(Resource.Id.textViewParamKey);
            if (text1 != null)
            {
                text1.Text = item.Name;
            }

            var text2 = _view.FindViewById<TextView>(Resource.Id.textViewParamValue);
            if (text2 != null)
            {
                text2.Text = item.Value;
            }

            BaseActivity.OverrideFont(_context, _view, LocalSettings.CustomFont(_context));

            return _view;
        }
    }
}
