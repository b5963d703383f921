/*
 * Adapter for the start screen's banner articles; it passes the activity and the article list
 * unchanged to BannersGalleryAdapter.
 */
using System.Collections.Generic;
using Android.App;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Banners of the start screen.
    /// </summary>
    public sealed class CoffeeShopBannersGalleryAdapter : BannersGalleryAdapter
    {
        public CoffeeShopBannersGalleryAdapter(Activity c, List<ArticleModel> articles)
            : base(c, articles)
        {
        }
    }
}
