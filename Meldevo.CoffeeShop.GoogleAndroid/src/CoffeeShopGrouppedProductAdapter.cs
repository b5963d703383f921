using System.Collections.Generic;
using Android.App;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Product rows of a menu category.
    /// </summary>
    public sealed class CoffeeShopGrouppedProductAdapter : GrouppedProductAdapter
    {
        /// <summary>
        /// The parameter names are those the container is given (GrouppedProductAdapterFactory).
        /// </summary>
        public CoffeeShopGrouppedProductAdapter(Activity context, List<ProductModel> products)
            : base(context, products)
        {
        }
    }
}
