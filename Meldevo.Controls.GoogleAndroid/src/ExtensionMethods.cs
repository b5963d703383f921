/*
 * Offers UrlImageViewHelper.SetUrlDrawable as extension methods on ImageView, so callers can write
 * imageView.SetUrlDrawable(url, ...). Each overload passes its arguments unchanged to the helper
 * overload with the same parameter list. The overloads differ in three ways: whether a default is
 * given as a resource id or as a Drawable, whether a cache duration in milliseconds is given, and
 * whether an IUrlImageViewCallback is passed.
 */
using Android.Graphics.Drawables;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class ExtensionMethods
    {
        public static void SetUrlDrawable(this ImageView imageView, string url, int defaultResource)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultResource);
        }

        public static void SetUrlDrawable(this ImageView imageView, string url)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url);
        }

        public static void SetUrlDrawable(this ImageView imageView, string url, Drawable defaultDrawable)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultDrawable);
        }

        /// <summary>
        /// cacheDurationMs is forwarded as a long count of milliseconds. It is not converted or
        /// checked here.
        /// </summary>
        public static void SetUrlDrawable(this ImageView imageView, string url, int defaultResource, long cacheDurationMs)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultResource, cacheDurationMs);
        }

        public static void SetUrlDrawable(this ImageView imageView, string url, Drawable defaultDrawable, long cacheDurationMs)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultDrawable, cacheDurationMs);
        }

        /// <summary>
        /// The callback is forwarded without a null check, so handling a null callback is up to the
        /// helper.
        /// </summary>
        public static void SetUrlDrawable(this ImageView imageView, string url, IUrlImageViewCallback callback)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, callback);
        }

        public static void SetUrlDrawable(this ImageView imageView, string url, Drawable defaultDrawable, IUrlImageViewCallback callback)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultDrawable, callback);
        }

        public static void SetUrlDrawable(this ImageView imageView, string url, int defaultResource, long cacheDurationMs, IUrlImageViewCallback callback)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultResource, cacheDurationMs, callback);
        }

        /// <summary>
        /// This overload carries every option at once: a Drawable default, a cache duration and a
        /// callback.
        /// </summary>
        public static void SetUrlDrawable(this ImageView imageView, string url, Drawable defaultDrawable, long cacheDurationMs, IUrlImageViewCallback callback)
        {
            UrlImageViewHelper.SetUrlDrawable(imageView, url, defaultDrawable, cacheDurationMs, callback);
        }
    }
}
