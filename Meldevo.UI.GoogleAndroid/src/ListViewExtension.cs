/*
 * Applies shared list styling in one call: full-size layout parameters, a transparent row
 * selector, no fading edge and a transparent cache color hint. With drawBorder it also sets a 1 dp
 * gray divider plus header and footer dividers; without it, the divider height is zero.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ListViewExtension
    {
        public static void Set (this ListView listView, Context activity, bool drawBorder = true)
        {
            // -1 for width and height is MATCH_PARENT, so the list fills its parent in both
            // directions.
            var layoutParams = new LinearLayout.LayoutParams(-1, -1);
            listView.SetSelector(Resource.Drawable.transparent_row_selector);
            listView.LayoutParameters = layoutParams;
            listView.Id = 123456;
            listView.VerticalFadingEdgeEnabled = false;
            listView.CacheColorHint = activity.Resources.GetColor(global::Android.Resource.Color.Transparent);

            if (drawBorder)
            {
                listView.SetFooterDividersEnabled(true);
                listView.SetHeaderDividersEnabled(true);
                listView.Divider = new ColorDrawable(activity.Resources.GetColor(Resource.Color.gray));
                listView.DividerHeight = Dimension.ConvertDpToPixel(activity, 1);
            }
            else {
                // 0 dp converts to 0 px, so no divider is drawn even though the default divider
                // drawable is kept.
                listView.DividerHeight = Dimension.ConvertDpToPixel(activity, 0);
            }
        }
    }
}
