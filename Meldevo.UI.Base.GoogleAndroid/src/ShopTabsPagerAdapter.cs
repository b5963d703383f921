/*
 * Pager adapter with two tabs over the same shop list: position 0 shows the list fragment and any
 * other position shows the map fragment, with titles taken from string resources.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Meldevo.Core;
using Java.Lang;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ShopTabsPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly string[] _titles;
        private readonly List<CompanyShop> _shops;

        public ShopTabsPagerAdapter(FragmentManager fm, List<CompanyShop> shops) : base(fm)
        {
            var context = Android.App.Application.Context;
            _titles = new[] { context.GetString(Resource.String.listView), context.GetString(Resource.String.mapView) };

            _shops = shops;
        }

        /// <summary>
        /// The page count follows the titles array, so there are always two pages.
        /// </summary>
        public override int Count => _titles.Length;

        public override Fragment GetItem(int position)
        {
            return position == 0 ? ShopsFragment.NewInstance(_shops) : new ShopMapFragment(_shops) as Fragment;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // The title is wrapped in a Java string because the pager expects an ICharSequence.
            return new String(_titles[position]);
        }
    }
}
