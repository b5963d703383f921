/*
 * Flat variant of RegionsAdapter for towns. Its constructor removes section rows before passing
 * them to the base. GetView draws each row from the TownSection layout and shows a check image on
 * the town whose name matches the saved region. Row views are reused through a holder kept in each
 * view's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class TownsAdapter : RegionsAdapter
    { 
        /// <summary>
        /// Filtering here keeps Rows aligned with list positions, so both the base adapter and the
        /// activity's click handler index only town cells.
        /// </summary>
        public TownsAdapter(Activity context, List<ListViewRow> rows) : base(context, rows.Where(x => x.TableRowType != TableRowType.Section).ToList())
        {

        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            RegionHolder holder = null;
            View view = convertView;

            var row = Rows[position];

            if (view != null)
            {
                // A recycled view whose Tag is not a RegionHolder is replaced below by a fresh
                // inflation.
                holder = view.Tag as RegionHolder;
            }

            if (holder == null)
            {
                // Uses the application context's inflater and inflates with no parent.
                LayoutInflater viewLayoutInflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
                view = viewLayoutInflater.Inflate(Resource.Layout.TownSection, null);

                holder = new RegionHolder()
                {
                    Title = view.FindViewById<TextView>(Resource.Id.titleTextView),
                    SelectedCityImageView = view.FindViewById<ImageView>(Resource.Id.selectedImageView),
                };

                view.Tag = holder;
            }

            holder.Title.Text = row.Text;
            // The saved region is matched to the row by name, compared with the row text, not by
            // id.
            var region = LocalSettings.Region(_context);
            if (region != null && !string.IsNullOrEmpty(region.Name) && (region.Name == row.Text) && holder.SelectedCityImageView != null)
            {
                holder.SelectedCityImageView.Visibility = ViewStates.Visible;
            }
            else
            {
                holder.SelectedCityImageView.Visibility = ViewStates.Gone;
            }

            return view;
        }

        /// <summary>
        /// Extends Java.Lang.Object because View.Tag holds a Java object.
        /// </summary>
        private class RegionHolder : Java.Lang.Object
        {
            public TextView Title { get; set; }

            public ImageView SelectedCityImageView { get; set; }
        }
    }

    /// <summary>
    /// Carries the tapped shop from a list item to OnListViewMapItemClick.
    /// </summary>
    public class MapEventArgs : EventArgs
    {
        public CompanyShop Shop { get; set; }
    }

}
