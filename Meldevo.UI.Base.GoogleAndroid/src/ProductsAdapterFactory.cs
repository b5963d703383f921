/*
 * Picks the product list adapter from the productAdapterVersion resource. A value of 1 gives
 * ProductsAdapter and 2 gives ProductsAdapterV2, each resolved through TinyIoC with named
 * "context" and "items" arguments.
 */
using System.Collections.Generic;
using Android.App;
using TinyIoC;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ProductsAdapterFactory
    {
        public static ProductsAdapter GetProductsAdapter(Activity activity, List<ProductModel> items)
        {
            int version = VersionSettings.ProductAdapterVersion;
            if (version == 1)
                return TinyIoCContainer.Current.Resolve<ProductsAdapter>(new NamedParameterOverloads { { "context", activity }, { "items", items } });
            else if (version == 2)
                return TinyIoCContainer.Current.Resolve<ProductsAdapterV2>(new NamedParameterOverloads { { "context", activity }, { "items", items } });
            // Any other version value returns null, so callers receive no adapter in that case.
            return null;
        }
    }
}
