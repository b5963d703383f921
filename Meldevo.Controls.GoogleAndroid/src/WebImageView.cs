/*
 * Loads an image from a URL into an ImageView, using an LruCache keyed by URL. DownloadImage
 * cancels a download that is still running, then shows a cached bitmap at once if one exists.
 * Otherwise it shows a placeholder resource and starts an asynchronous WebClient download. On
 * completion the bitmap is decoded, shown on the UI thread and cached. The _disposing flag is
 * false only while a client is outstanding, which tells CancelGettingData whether there is
 * anything to cancel.
 */
using Android.App;
using Android.Graphics;
using Android.Widget;
using Android.Support.V4.Util;
using System;
using System.Net;

namespace Meldevo.Controls.GoogleAndroid
{
    public sealed class WebImageView : IDisposable
    {
        private readonly Activity _activity;
        private WebClient _webClient;
        /// <summary>
        /// True when no client is outstanding. CancelGettingData acts only when this is false.
        /// </summary>
        private bool _disposing;
        private LruCache _lruCache;
        private string _cacheKey;
        /// <summary>
        /// Optional fallback that replaces downloads smaller than 1000 bytes.
        /// </summary>
        private Bitmap _bitmap;

        public ImageView ImageView { get; private set; }

        public WebImageView(Activity activity, ImageView imageView, LruCache lruCache, Bitmap bitmap = null)
        {
            _activity = activity;
            ImageView = imageView;
            _lruCache = lruCache;
            _disposing = true;
            _bitmap = bitmap;
        }

        public void DownloadImage(string imageUrl, int resourceID)
        {
            CancelGettingData();
            _webClient = null;
            _disposing = true;
            _cacheKey = imageUrl;

            // Entries are expected to be wrapped in JavaLangObjectWrapper. Anything else stored
            // under the key is treated as a miss.
            var cachedItem = _lruCache.Get(_cacheKey) as JavaLangObjectWrapper<Bitmap>;

            if (cachedItem != null)
            {
                ImageView.SetImageBitmap(cachedItem.Value);
                return;
            }

            _disposing = false;
            ImageView.SetImageResource(resourceID);
            _webClient = new WebClient();
            _webClient.DownloadDataCompleted += WebDownloadDataCompleted;

            // With an empty URL no download starts and the placeholder stays. The client still
            // counts as outstanding until the next DownloadImage or CancelGettingData call
            // disposes it.
            if (!string.IsNullOrEmpty(imageUrl))
            {
                _webClient.DownloadDataAsync(new Uri(string.Format("{0}", imageUrl)));
            }
        }

        public void CancelGettingData()
        {
            if (!_disposing)
            {
                _webClient.CancelAsync();
                Dispose();
            }
        }

        private void WebDownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            _disposing = true;

            if (e.Error == null)
            {
                _activity.RunOnUiThread(() =>
                {
                    // A completion from a client that a newer DownloadImage call has replaced is
                    // ignored, so a late image cannot overwrite a newer one.
                    if (sender != _webClient)
                    {
                        return;
                    }

                    try
                    {
                        var bitmapOptions = new Android.Graphics.BitmapFactory.Options
                        {
                            InPurgeable = true,
                            InInputShareable = true
                        };

                        var bitmap = BitmapFactory.DecodeByteArray(e.Result, 0, e.Result.Length, bitmapOptions);

                        // Для случая, когда требуемой картинки больше нет, сюда попадает картинка - заглушка
                        if (_bitmap != null && e.Result.Length < 1000)
                        {
                            bitmap = _bitmap;
                        }

                        ImageView.SetImageBitmap(bitmap);
                        // The cached bitmap is whichever one was shown, so the fallback can end up
                        // cached under the URL.
                        _lruCache.Put(_cacheKey, new JavaLangObjectWrapper<Bitmap>(bitmap));
                    }
                    catch (Exception) { }
                });
            }

            // Dispose runs without waiting for the posted UI work. It leaves _webClient set, so
            // the sender check there still matches.
            Dispose();
        }

        public void Dispose()
        {
            if (_webClient == null)
            {
                return;
            }

            // Unsubscribing stops a finished or cancelled client from calling back into this
            // instance.
            _webClient.DownloadDataCompleted -= WebDownloadDataCompleted;
            _webClient.Dispose();
        }
    }
}
