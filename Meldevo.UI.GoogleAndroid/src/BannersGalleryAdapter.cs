/*
 * Supplies one image view per article for a banner gallery, downloading each article's picture
 * into that view through one in-memory image cache. The constructor creates the cache and measures
 * the size once. GetView then asks the container for a size provider, picks the requested width
 * and height, and starts the download with a transparent placeholder.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.App;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class BannersGalleryAdapter : Android.Widget.BaseAdapter
    {
        private Activity _context;
        private List<ArticleModel> _articles;
        /// <summary>
        /// Every WebImageView this adapter creates is given this one cache, so images fetched for
        /// one position can be reused by later GetView calls.
        /// </summary>
        private Android.Support.V4.Util.LruCache _lruCache;

        private Point _imageSize;

        public BannersGalleryAdapter(Activity c, List<ArticleModel> articles)
        {
            _context = c;
            _articles = articles;
            _lruCache = new Android.Support.V4.Util.LruCache(MemoryCalc.CacheSize);
            _imageSize = Dimension.GetSize(_context);
        }

        public override int Count
        {
            get
            {
                return _articles.Count;
            }
        }

        public ArticleModel this[int position]
        {
            get { return _articles[position]; }
        }

        /// <summary>
        /// GetItem returns null and GetItemId returns 0 for every position; callers reach articles
        /// through the typed indexer instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        #region implemented abstract members of BaseAdapter

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            // convertView is ignored, so each call builds and returns a new ImageView.
            ImageView imageView = new ImageView(_context);

            WebImageView webImage = new WebImageView(_context, imageView, _lruCache, null);

            var CurrentArticle = _articles[position];

            // The registered size provider gives the banner size; by default it is 5/13 of the
            // screen width. For example, 1080 px width gives 415 px height.
            var bannerSizeProvider = TinyIoCContainer.Current.Resolve<BannerSizeProvider>();
            int imageWidth = bannerSizeProvider.GetWidth(_imageSize);
            int imageHeight = bannerSizeProvider.GetHeight(_imageSize);
            // When the measured height is less than the width, the provider's height is replaced
            // by a third of the measured height. For example, 1920x1080 gives 360 px, while the
            // width still comes from the provider.
            if (_imageSize.Y < _imageSize.X)
            {
                imageHeight = _imageSize.Y / 3;
            }

            webImage.DownloadImage(CurrentArticle.ImageUrl(imageWidth, imageHeight), Resource.Drawable.transparent);

            return imageView;
        }

        #endregion
    }
}
