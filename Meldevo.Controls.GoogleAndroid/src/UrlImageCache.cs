/*
 * Provides one shared LruCache, created on first access with MemoryCalc.CacheSize as its maximum
 * size.
 */
using Android.Support.V4.Util;

namespace Meldevo.Controls.GoogleAndroid
{
    public class UrlImageCache
    {
        private static LruCache _instance;

        public static LruCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LruCache(MemoryCalc.CacheSize);
                }

                return _instance;
            }
        }
    }
}
