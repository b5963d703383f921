using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    /// <summary>
    /// The region list in Concept's rows: a header row for each area, a row for each city, the
    /// chosen city shaded light gray.
    /// </summary>
    public sealed class ConceptRegionsAdapter : RegionsAdapter
    {
        public ConceptRegionsAdapter(Activity context, List<ListViewRow> rows)
            : base(context, rows)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var row = Rows[position];
            var isHeader = row.TableRowType == TableRowType.SubRegion;

            var view = _context.LayoutInflater.Inflate(isHeader ? Resource.Layout.ConceptRegionHeaderSection : Resource.Layout.ConceptRegionSection, null);
            if (!isHeader && row.Value == SelectedRegionId)
            {
                view.SetBackgroundColor(Color.LightGray);
            }

            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = row.Text;

            return view;
        }
    }
}
