/*
 * Supplies the banner pager with one fragment per article, each built from the article's image URL
 * at the fixed size given when the adapter is created.
 */
using System.Collections.Generic;
using System.Drawing;
using Android.Support.V4.App;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class BannersPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly List<ArticleModel> _arcticles;

        private readonly Size _size;

        public BannersPagerAdapter(FragmentManager fm, List<ArticleModel> acticles, Size size)
            : base(fm)
        {
            _arcticles = acticles;
            _size = size;
        }

        public override Fragment GetItem(int position)
        {
            // Position indexes the article list directly, so it must be below Count.
            return BannerFragment.NewInstance(_arcticles[position].ImageUrl(_size.Width, _size.Height));
        }

        /// <summary>
        /// A null list yields zero pages instead of throwing.
        /// </summary>
        public override int Count => _arcticles?.Count ?? 0;
    }
}
