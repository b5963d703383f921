/*
 * A regions list adapter that renders header rows with the RegionSection layout and all other rows
 * with TownSection. A town whose text matches the stored current region name gets a visible
 * selection image. Each row kind stores its holder under a keyed tag equal to its layout id. As a
 * result, a recycled view of the other kind yields no holder and is replaced by a fresh inflation,
 * never bound with the wrong layout.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class RegionsAdapterV2 : RegionsAdapter
    {
        private LayoutInflater _inflater;

        public RegionsAdapterV2(Activity context, List<ListViewRow> rows)
            : base(context, rows)
        {
            // The inflater is fetched from the system service once and reused on every GetView
            // call.
            _inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Holder holder = null;
            var row = Rows[position];
            if (convertView != null)
            {
                // The key depends on the current row's type. For example, a town view offered for
                // a header row has nothing stored under the RegionSection key, so holder stays
                // null. Keyed tags must be application resource ids, and layout ids meet that
                // rule.
                holder = convertView.GetTag(row.TableRowType == TableRowType.Header ? Resource.Layout.RegionSection : Resource.Layout.TownSection) as Holder;
            }
            if (holder == null)
            {
                holder = new Holder();
                
                if (row.TableRowType == TableRowType.Header)
                {
                    convertView = _inflater.Inflate(Resource.Layout.RegionSection, null);
                    holder.TitleTextView = convertView.FindViewById<TextView>(Resource.Id.titleTextView);
                    convertView.SetTag(Resource.Layout.RegionSection,  holder);
                }
                else
                {
                    convertView = _inflater.Inflate(Resource.Layout.TownSection, null);
                    holder.TitleTextView = convertView.FindViewById<TextView>(Resource.Id.titleTextView);
                    holder.SelectedCityImageView = convertView.FindViewById<ImageView>(Resource.Id.selectedImageView);
                    convertView.SetTag(Resource.Layout.TownSection, holder);
                }
            }

            holder.TitleTextView.Text = row.Text;
            // Only town rows find a selection image view, so header rows skip the selection check.
            if (holder.SelectedCityImageView != null)
            {
                // Both names are trimmed and compared case-sensitively. A null or empty stored
                // name hides the mark on every row.
                var currentCity = LocalSettings.CurrentRegionName;
                if (!string.IsNullOrEmpty(currentCity)
                    && currentCity.Trim() == row.Text.Trim())
                {
                    holder.SelectedCityImageView.Visibility = ViewStates.Visible;
                }
                else
                {
                    holder.SelectedCityImageView.Visibility = ViewStates.Gone;
                }
            }
            return convertView;
        }

        private class Holder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }
            public ImageView SelectedCityImageView { get; set; }
        }
    }
}
