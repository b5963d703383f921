/*
 * Chooses the grid adapter: version setting 1 gives GrouppedProductAdapter and any other value
 * gives GrouppedProductAdapterV2. Both are resolved from TinyIoC, with the activity and the
 * product list passed to the constructor parameters named context and products.
 */
using Android.App;
using Meldevo.Core;
using System.Collections.Generic;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class GrouppedProductAdapterFactory
    {
        public static GrouppedProductAdapter GetGrouppedProductAdapter(Activity activity, List<ProductModel> products)
        {
            if (VersionSettings.GrouppedProductAdapterVersion == 1) {
                return TinyIoCContainer.Current.Resolve<GrouppedProductAdapter>(new NamedParameterOverloads {{"context", activity}, {"products", products}});
            }

            return TinyIoCContainer.Current.Resolve<GrouppedProductAdapterV2>(new NamedParameterOverloads { { "context", activity }, { "products", products } });
        }
    }
}
