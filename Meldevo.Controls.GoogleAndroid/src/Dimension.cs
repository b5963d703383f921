/*
 * Screen and density helpers. They give an activity's display size in pixels and convert dp to
 * pixels for single values and for System.Drawing sizes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Size = System.Drawing.Size;
using Android.Views;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class Dimension
    {
        public static Point GetSize(Activity activity)
        {
            var display = activity.WindowManager.DefaultDisplay;
            var size = new Point();

            // Display.GetSize is used from API level 13 on. Older levels read the Width and Height
            // properties instead.
            if ((int)Build.VERSION.SdkInt >= 13)
            {
                display.GetSize(size);
            }
            else
            {
                size.X = display.Width;
                size.Y = display.Height;
            }

            return size;
        }

        public static int ConvertDpToPixel(Context activity, float dip)
        {
            var scale = activity.Resources.DisplayMetrics.Density;
            // Adding 0.5 before truncation rounds to the nearest pixel. For example, 11 dp at
            // density 1.5 gives 16.5, plus 0.5 is 17.
            return (int)(dip*scale + 0.5f);
        }

        public static Size ConvertDpToPixel(this Size size, Context activity)
        {
            return new Size(ConvertDpToPixel(activity, size.Width), ConvertDpToPixel(activity, size.Height));
        }
    }
}
