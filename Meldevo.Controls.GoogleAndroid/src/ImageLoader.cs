/*
 * Loads images into Android ImageViews. LoadImage hands each request to Picasso with its memory
 * cache turned off, and shows the default resource when the URL is empty. A separate in-process
 * pipeline uses shared static state: a URL stack, an LRU bitmap cache, a list of waiting views and
 * an in-flight counter. TryGetImage tags a view with its URL and serves it from the cache, or else
 * queues the URL and calls AddToDowloads. AddToDowloads starts up to six DownloadImage tasks per
 * round. Each task fetches and decodes one URL, then DowloadImageCompleted binds the bitmap to
 * matching views and caches it.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Square.Picasso;
using Console = System.Console;
using Math = System.Math;
using Task = System.Threading.Tasks.Task;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class ImageLoader
    {
        /// <summary>
        /// Cap on downloads per round; AddToDowloads does not start a new round while the counter
        /// equals it.
        /// </summary>
        private const int MaxRequests = 6;
        private const int TimerInterval = 150;
        /// <summary>
        /// In-flight download count, changed only through Interlocked. DownloadImage raises it
        /// after popping a URL, and DowloadImageCompleted lowers it.
        /// </summary>
        private static long _currentDowloads;

        /// <summary>
        /// BlockingCollection has no Clear of its own, so this removes items one at a time with
        /// TryTake until Count reaches zero. A null collection throws before anything is touched.
        /// </summary>
        private static void Clear<T>(this BlockingCollection<T> blockingCollection)
        {
            if (blockingCollection == null) throw new ArgumentNullException(nameof(blockingCollection));

            while (blockingCollection.Count > 0)
            {
                blockingCollection.TryTake(out var result);
            }
        }
        /// <summary>
        /// Pending URLs kept LIFO, so the most recently requested image is fetched first; the stack
        /// is created on first access.
        /// </summary>
        private static ConcurrentStack<string> RequestStack
        {
            get
            {
                if (_requestStack == null)
                {
                    _requestStack = new ConcurrentStack<string>();
                }
                return _requestStack;
            }
        }
        /// <summary>
        /// Decoded bitmaps keyed by URL and stored as JavaLangObjectWrapper&lt;Bitmap&gt; values,
        /// in a cache sized from MemoryCalc.CacheSize.
        /// </summary>
        private static LruCacheCorrect Cache
        {
            get
            {
                if (_lruCache == null)
                {
                    _lruCache = new LruCacheCorrect(MemoryCalc.CacheSize);
                }
                return _lruCache;
            }
        }
        /// <summary>
        /// Views waiting for an image, matched by Tag on completion; the list is emptied once the
        /// stack and the counter both reach zero.
        /// </summary>
        private static BlockingCollection<ImageView> ImageViews
        {
            get
            {
                if (_imageViews == null)
                {
                    _imageViews = new BlockingCollection<ImageView>();
                }
                return _imageViews;
            }
        }

        private static ConcurrentStack<string> _requestStack;
        private static LruCacheCorrect _lruCache;
        private static BlockingCollection<ImageView> _imageViews;

        /// <summary>
        /// Bypasses the local pipeline; NoCache stops Picasso from reading or writing its memory
        /// cache for this request.
        /// </summary>
        public static void LoadImage(ImageView imageView, string url, int defaultResource)
        {
            if (string.IsNullOrEmpty(url))
            {
                Picasso.With(Application.Context).Load(defaultResource).MemoryPolicy(MemoryPolicy.NoCache).Into(imageView);
            }
            else
            {
                Picasso.With(Application.Context).Load(url).Placeholder(defaultResource).MemoryPolicy(MemoryPolicy.NoCache).Into(imageView);
            }
        }

        /// <summary>
        /// Drops queued URLs and registered views. Downloads already running still finish and cache
        /// their bitmap, but no view is left to receive it.
        /// </summary>
        public static void CancelDownload()
        {
            RequestStack.Clear();
            ImageViews.Clear();
        }

        private static void TryGetImage(ImageView imageView, string url, Drawable defaultDravable)
        {

            if (defaultDravable != null)
            {
                imageView.SetImageDrawable(defaultDravable);
            }
            // Tagging with the URL lets completion skip a view that has since been given another
            // URL.
            imageView.Tag = url;
            // Contains keeps a view from being registered twice.
            if (!ImageViews.Contains(imageView))
            {
                ImageViews.Add(imageView);
            }
            // A miss, or an entry of another type, queues the URL and starts a download round.
            if (!(Cache.Get(url) is JavaLangObjectWrapper<Bitmap> cachedObject))
            {
                RequestStack.Push(url);
                AddToDowloads();
                return;
            }

            var bitmap = cachedObject.Value;
            // A recycled bitmap can't be drawn, so its entry is removed and the image fetched
            // again.
            if (!cachedObject.Value.IsRecycled)
            {
                imageView.SetImageBitmap(bitmap);
                return;
            }
            Cache.Remove(url);
            RequestStack.Push(url);
            AddToDowloads();
        }


        private static async void AddToDowloads()
        {
            if (Interlocked.Read(ref _currentDowloads) == MaxRequests)
            {
                return;
            }

            // Example: with 10 URLs queued, 6 tasks start; after they finish 4 remain, so the else
            // branch recurses and starts 4 more.
            var startedCount = Math.Min(MaxRequests, _requestStack.Count);
            var tasks = new Task[startedCount];

            for (var i = 0; i < startedCount; i++)
            {
                tasks[i] = DownloadImage();
            }
            if (tasks.Length > 0)
            {
                await Task.WhenAll(tasks);
                // Views are released only when nothing is queued and nothing is in flight;
                // otherwise another round starts.
                if (_requestStack.Count == 0 && Interlocked.Read(ref _currentDowloads) == 0)
                {
                    Console.WriteLine(@"All images are downloaded");
                    ImageViews.Clear();
                }
                else
                {
                    AddToDowloads();
                }
            }
        }

        private static void DowloadImageCompleted(string url, Bitmap bitmap)
        {
            Interlocked.Decrement(ref _currentDowloads);
            // Views are read by position through ElementAt because BlockingCollection has no
            // indexer.
            for (var i = 0; i < ImageViews.Count; i++)
            {
                var imageView = ImageViews.ElementAt(i);
                // Skips views tagged with another URL, as well as failed (null) or recycled
                // bitmaps.
                if (imageView.Tag.ToString() != url || bitmap == null || bitmap.IsRecycled) continue;

                // Views owned by an Activity are updated on its UI thread. The bitmap is checked
                // again there, since it may be recycled before the callback runs.
                if (imageView.Context is Activity activity)
                {
                    activity.RunOnUiThread(() =>
                    {
                        if (!bitmap.IsRecycled)
                        {
                            imageView.SetImageBitmap(bitmap);
                        }
                    });
                }
                else if (imageView.Context is Application)
                {
                    imageView.SetImageBitmap(bitmap);
                }
            }

            // A failed download leaves bitmap null, so nothing is cached. If Put throws, the whole
            // cache is evicted and this bitmap is not stored.
            lock (Cache)
            {
                if (bitmap != null)
                {
                    try
                    {
                        Cache.Put(url, new JavaLangObjectWrapper<Bitmap>(bitmap));
                    }
                    catch
                    {
                        Cache.EvictAll();
                    }
                }
            }
        }

        private static async Task DownloadImage()
        {
            if (RequestStack.Count == 0)
            {
                Interlocked.Decrement(ref _currentDowloads);
                return;
            }

            // TryPop can still fail if another task took the last URL after the Count check; the
            // method then returns without changing the counter.
            var loaded = RequestStack.TryPop(out var url);
            if (!loaded)
            {
                return;
            }

            Interlocked.Increment(ref _currentDowloads);
            Bitmap loadedBitmap = null;
            try
            {
                // A new HttpClient is created for each download.
                var client = new System.Net.Http.HttpClient();
                var imageBytes = await client.GetByteArrayAsync(url);
                var options = new BitmapFactory.Options
                {
                    InPurgeable = true,
                    InInputShareable = true
                };
                loadedBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length, options);
            }
            catch (Exception ex)
            {
                // On any network or decode error the bitmap stays null. Completion still runs, so
                // the counter is lowered and views keep their current image.
                System.GC.Collect();
                Console.WriteLine(@"error - {0}", ex.Message);
            }
            DowloadImageCompleted(url, loadedBitmap);
        }

        private static async void WaitForDownloads()
        {
            // Waits 150 ms before starting another download round.
            await Task.Delay(TimerInterval);
            AddToDowloads();
        }
    }
}
