/*
 * Computes the side of a square, in pixels, as a percentage of the shorter side of the default
 * display.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Square.Picasso;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using static Android.Views.ViewGroup;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ProductImageSizeProvider
    {
        public static int GetSquareSizeInPercent(Activity activity, int percent = 60)
        {
            DisplayMetrics display = new DisplayMetrics();
            activity.WindowManager.DefaultDisplay.GetMetrics(display);
            // Worked example: on a 1080 by 1920 display with the default 60 percent, 1080 * 60 =
            // 64800, and 64800 / 100 = 648. The multiplication happens first, and integer division
            // then truncates any fraction.
            return Math.Min(display.WidthPixels, display.HeightPixels) * percent / 100;
        }
    }
}
