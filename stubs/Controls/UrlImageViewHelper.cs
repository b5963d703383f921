// Stands in for UrlImageViewHelper (koush's helper that loads an image from an address into an ImageView, a source
// file the project included): the default image first, then the image from the address through Picasso, then
// the callback.
using Android.Graphics.Drawables;
using Android.Widget;
using Square.Picasso;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// Every overload ends in the five-argument SetUrlDrawable, and a zero resource id there means
    /// no default image.
    /// </summary>
    public static class UrlImageViewHelper
    {
        public const long CacheDurationInfinite = long.MaxValue;

        public static void SetUrlDrawable(ImageView imageView, string url, int defaultResource) =>
            SetUrlDrawable(imageView, url, Default(imageView, defaultResource), CacheDurationInfinite, null);

        public static void SetUrlDrawable(ImageView imageView, string url) =>
            SetUrlDrawable(imageView, url, (Drawable)null, CacheDurationInfinite, null);

        public static void SetUrlDrawable(ImageView imageView, string url, Drawable defaultDrawable) =>
            SetUrlDrawable(imageView, url, defaultDrawable, CacheDurationInfinite, null);

        public static void SetUrlDrawable(ImageView imageView, string url, int defaultResource, long cacheDurationMs) =>
            SetUrlDrawable(imageView, url, Default(imageView, defaultResource), cacheDurationMs, null);

        public static void SetUrlDrawable(ImageView imageView, string url, Drawable defaultDrawable, long cacheDurationMs) =>
            SetUrlDrawable(imageView, url, defaultDrawable, cacheDurationMs, null);

        public static void SetUrlDrawable(ImageView imageView, string url, IUrlImageViewCallback callback) =>
            SetUrlDrawable(imageView, url, (Drawable)null, CacheDurationInfinite, callback);

        public static void SetUrlDrawable(ImageView imageView, string url, Drawable defaultDrawable, IUrlImageViewCallback callback) =>
            SetUrlDrawable(imageView, url, defaultDrawable, CacheDurationInfinite, callback);

        public static void SetUrlDrawable(ImageView imageView, string url, int defaultResource, long cacheDurationMs, IUrlImageViewCallback callback) =>
            SetUrlDrawable(imageView, url, Default(imageView, defaultResource), cacheDurationMs, callback);

        public static void SetUrlDrawable(ImageView imageView, string url, Drawable defaultDrawable, long cacheDurationMs, IUrlImageViewCallback callback)
        {
            if (defaultDrawable != null)
            {
                imageView.SetImageDrawable(defaultDrawable);
            }
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            Picasso.With(imageView.Context).Load(url).Into(imageView);
            // The library calls back after the image has loaded, but this stub calls back as soon
            // as Picasso starts. It passes whatever bitmap the view shows at that moment, and it
            // ignores cacheDurationMs.
            callback?.OnLoaded(imageView, (imageView.Drawable as BitmapDrawable)?.Bitmap, url, false);
        }

        private static Drawable Default(ImageView imageView, int defaultResource) =>
            defaultResource == 0 ? null : imageView.Resources.GetDrawable(defaultResource);
    }
}
