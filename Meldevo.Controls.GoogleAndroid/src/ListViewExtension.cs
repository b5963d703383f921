/*
 * Extension that removes a ListView's selection highlight, vertical fading edge and cache colour;
 * with hideBorder, which defaults to true, it also turns off header and footer dividers and sets
 * the divider height to zero.
 */
using Android.Widget;
using Android.App;
using Android.Runtime;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class ListViewExtension
    {
        public static void Set(this ListView listView, bool hideBorder = true)
        {
            listView.SetSelector(Resource.Drawable.transparent_row_selector);
            listView.VerticalFadingEdgeEnabled = false;
            listView.CacheColorHint = Application.Context.Resources.GetColor(Android.Resource.Color.Transparent);

            if (hideBorder == true)
            {
                listView.SetFooterDividersEnabled(false);
                listView.SetHeaderDividersEnabled(false);
                listView.DividerHeight = 0;
            }
        }
    }
}
