using System.Collections.Generic;
using Android.App;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// News rows.
    /// </summary>
    public sealed class CoffeeShopNewsAdapter : NewsAdapter
    {
        /// <summary>
        /// The parameter names are those the container is given (NewsActivity).
        /// </summary>
        public CoffeeShopNewsAdapter(Activity activity, List<RssItem> news)
            : base(activity, news)
        {
        }
    }
}
