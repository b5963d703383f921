/*
 * Applies a shared look to a ListView: a transparent selector and cache hint with no vertical
 * fading edge. It then adds either 1 dp dividers in selector_divider_color, including header and
 * footer dividers, or dividers of zero height.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public static class ListViewExtension
  {
    public static void SetStyle(this ListView listView, Context activity, bool drawBorder = false)
    {
      listView.SetSelector(Resource.Drawable.transparent_row_selector);
      listView.VerticalFadingEdgeEnabled = false;
      listView.CacheColorHint = activity.Resources.GetColor(Android.Resource.Color.Transparent);
      
      if (drawBorder)
      {
        listView.SetFooterDividersEnabled(true);
        listView.SetHeaderDividersEnabled(true);
        listView.Divider = new ColorDrawable(activity.Resources.GetColor((Resource.Color.selector_divider_color)));
        listView.DividerHeight = Dimension.ConvertDpToPixel(activity, 1);
      }
      else
      {
        // Zero height hides the dividers without replacing the Divider drawable.
        listView.DividerHeight = Dimension.ConvertDpToPixel(activity, 0);
      }
    }
  }
}
