/*
 * Extension methods on Context that turn resource lookups into a single call. Most take a numeric
 * resource id. Drawables and strings can also be looked up by name, which is resolved against the
 * app's own package at runtime.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ContextExtensions
    {
        /// <summary>
        /// Marked obsolete in favour of GetColorFromRes, which has the same body.
        /// </summary>
        [System.Obsolete("Use GetColorFromRes")]
        public static Color GetColor(this Context context, int colorId) => context.Resources.GetColor(colorId);

        public static Color GetColorFromRes(this Context context, int colorId) => context.Resources.GetColor(colorId);

        public static bool GetBoolean(this Context context, int booleanId) => context.Resources.GetBoolean(booleanId);

        public static int GetInteger(this Context context, int integerId) => context.Resources.GetInteger(integerId);

        public static float GetDimension(this Context context, int dimensionId) => context.Resources.GetDimension(dimensionId);

        /// <summary>
        /// The cast truncates the float toward zero; for example, 12.7 px becomes 12.
        /// </summary>
        public static int GetDimensionInt(this Context context, int dimensionId) => (int)context.GetDimension(dimensionId);

        public static int GetScreenWidthPx(this Context context) => context.Resources.DisplayMetrics.WidthPixels;

        public static string[] GetStringArray(this Context context, int arrayId) => context.Resources.GetStringArray(arrayId);

        /// <summary>
        /// The name is looked up as a drawable in this app's package. GetIdentifier returns 0 for
        /// an unknown name.
        /// </summary>
        public static Drawable GetDrawableByName(this Context context, string name) => context.Resources.GetDrawable(context.Resources.GetIdentifier(name, "drawable", context.PackageName));

        /// <summary>
        /// The name is resolved as a string resource through GetIdByName, and the id is then read
        /// with GetString.
        /// </summary>
        public static string GetStringByName(this Context context, string strName) => context.GetString(context.GetIdByName(strName, "string"));

        public static int GetIdByName(this Context context, string resName, string resType) => context.Resources.GetIdentifier(resName, resType, context.PackageName);
    }
}
