/*
 * Chooses the parameter-picker builder for ProductActivityV2 from the ProductV2ParamsType setting.
 * It passes on the activity, the loaded variants, the selection collection and the displayed
 * product.
 */
using System.Collections.Generic;
using Android.App;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductV2ParamsFactory
    {
        private Activity _activity;
        private List<ProductModel> _products;
        /// <summary>
        /// The caller's collection is stored by reference, so the builder receives the same
        /// selection that the activity checks before adding to the basket.
        /// </summary>
        private ICollection<KeyValuePair<string, string>> _selectedParams;
        private ProductModel _selectedProduct;

        public ProductV2ParamsFactory(Activity activity, List<ProductModel> products, ICollection<KeyValuePair<string, string>> selectedParams, ProductModel selectedProduct)
        {
            _activity = activity;
            _products = products;
            _selectedParams = selectedParams;
            _selectedProduct = selectedProduct;
        }

        public ProductV2ParamsBuilder GetProductParamsBuilder()
        {
            // Only the horizontal type is handled; any other value returns null, and the caller
            // dereferences the result without a check.
            if (LocalSettings.V2.ProductV2ParamsType == (int)ProductV2ParamsType.Horizontal)
            {
                return new HorizontalParamsBuilder(_activity, _products, _selectedParams, _selectedProduct);
            }

            return null;
        }
    }
}
