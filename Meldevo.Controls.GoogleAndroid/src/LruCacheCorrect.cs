/*
 * LRU cache of bitmaps wrapped in JavaLangObjectWrapper<Bitmap>, where SizeOf charges each entry
 * by its bitmap's byte size so maxSize acts as a byte budget. Null values, empty wrappers and
 * recycled bitmaps count as zero.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Util;
using Java.Lang;

namespace Meldevo.Controls.GoogleAndroid
{
    public class LruCacheCorrect : LruCache
    {
        public LruCacheCorrect(int maxSize) : base(maxSize)
        {
        }

        protected override int SizeOf(Java.Lang.Object key, Java.Lang.Object value)
        {
            if (value == null) return 0;

            var item = (JavaLangObjectWrapper<Bitmap>)value;
            if (item.Value == null || item.Value.IsRecycled)
                return 0;

            try
            {
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.HoneycombMr1)
                {
                    return item.Value.ByteCount;
                }
                else
                {
                    // Below API level 12 the size is computed as row bytes times height; for
                    // example, 4000 bytes per row by 3000 rows gives 12,000,000.
                    return item.Value.RowBytes * item.Value.Height % int.MaxValue;
                }
            }
            catch (System.Exception)
            {
                // Any exception while reading the size charges this fixed amount instead of
                // failing the cache operation.
                return 32767;
            }
        }
    }
}
