/*
 * Reads the current region from internal storage under RegionKey on every access. It also holds
 * numeric region ids for two named cities and for any other city.
 */
using Android.App;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using static Meldevo.UI.Base.GoogleAndroid.AppConst;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class RegionProvider
    {
        public static Region CurrentRegion => InternalStorage.Get<Region>(Application.Context, RegionKey);
    }

    public static class ConstRegionId
    {
        public static int Moscow = 83;
        public static int StPetersburg = 1;
        public static int OtherCity = 0;
    }
}
