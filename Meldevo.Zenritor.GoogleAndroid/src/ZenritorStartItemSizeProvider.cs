/*
 * Computes the start screen item height by splitting the space left after the action bar, status
 * bar and banner into three equal rows.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Java.Lang;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    public sealed class ZenritorStartItemSizeProvider : SizeProvider
    {
        private Activity _activity;

        public ZenritorStartItemSizeProvider(Activity activity)
        {
            _activity = activity;
        }

        public override int Height
        {
            get
            {
                var bannerSizeProvider = new ZenritorBannerSizeProvider();
                // E.g. 1920 minus 168, 72 and 480 leaves 1200, so each item is 400; integer
                // division drops any remainder.
                return (base.Height - GetActionBarHeight() - GetStatusBarHeight() - bannerSizeProvider.Height) / 3;
            }
        }

        private int GetActionBarHeight()
        {
            var tv = new TypedValue();
            // A theme without actionBarSize counts the bar as 0.
            if (_activity.Theme.ResolveAttribute(Resource.Attribute.actionBarSize, tv, true))
            {
                return TypedValue.ComplexToDimensionPixelSize(tv.Data, _activity.Resources.DisplayMetrics);
            }
            return 0;
        }

        private int GetStatusBarHeight()
        {
            int result = 0;
            try
            {
                int id = _activity.Resources.GetIdentifier("status_bar_height", "dimen", _activity.PackageName);
                if (id > 0)
                {
                    result = _activity.Resources.GetDimensionPixelSize(id);
                }
                else
                {
                    // Without the dimen resource the height is 25 dp in pixels, e.g. 75 at density
                    // 3; any exception leaves 0.
                    result = (int) Math.Ceil(25*_activity.Resources.DisplayMetrics.Density);
                }
            }
            catch {}

            return result;
        }
    }
}
