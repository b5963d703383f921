/*
 * Displays a region list of header and item rows, each inflated fresh according to its type and
 * titled with the row's text. Item rows whose Value equals SelectedRegionId get a light gray
 * background. Because rows are never reused, every other row keeps the layout's default
 * background. Rows and SelectedRegionId are both settable; new values take effect the next time
 * GetView runs.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Adapter for the region list; the row whose Value equals SelectedRegionId is shaded light
    /// gray.
    /// </summary>
    public class RegionsAdapter : BaseAdapter<ListViewRow>
    {
        protected readonly Activity _context;

        public RegionsAdapter(Activity context, List<ListViewRow> rows)
        {
            _context = context;
            Rows = rows;
        }

        public List<ListViewRow> Rows { get; set; }
        public int SelectedRegionId { get; set; } 

        public override long GetItemId(int position)
        {
            return position;
        }

        public override ListViewRow this [int position]
        {
            get { return Rows[position]; }
        }

        public override int Count
        {
            get { return Rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent) {
            var item = Rows[position];

            var view = convertView;
            switch (item.TableRowType) {
            case TableRowType.Header:
                view = _context.LayoutInflater.Inflate(Resource.Layout.HeaderSection, null);
                break;
            case TableRowType.Item:
                view = _context.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
                // Selection is matched by Value, not by position: SelectedRegionId 5 shades the
                // item row whose Value is 5 at whatever index it sits, and header rows are never
                // shaded.
                if (item.Value == SelectedRegionId) {
                    view.SetBackgroundColor (Color.LightGray);
                }
                break;
            }

            var title = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            // Formatting with "{0}" turns a null Text into an empty string.
            title.Text = string.Format ("{0}", item.Text);

            BaseActivity.OverrideFont (_context, view, LocalSettings.CustomFont(_context));

            return view;
        }
    }
}
