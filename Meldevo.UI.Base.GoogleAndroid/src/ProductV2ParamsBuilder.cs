/*
 * Base class for builders that draw product parameter selectors. It holds the activity, the
 * product list, the shared selected-params collection and the currently selected product for
 * subclasses to read and change.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public abstract class ProductV2ParamsBuilder
    {
        protected Activity _activity;
        protected List<ProductModel> _products;
        protected ICollection<KeyValuePair<string, string>> _selectedParams;
        protected ProductModel _selectedProduct;

        public abstract void DisplayParameters(List<IGrouping<string, Param>> filterParams);

        public ProductV2ParamsBuilder(Activity activity, List<ProductModel> products, ICollection<KeyValuePair<string, string>> selectedParams, ProductModel selectedProduct)
        {
            _activity = activity;
            _products = products;
            // The collection is kept by reference, so changes made by a subclass are seen by
            // whoever passed it in.
            _selectedParams = selectedParams;
            _selectedProduct = selectedProduct;
        }
    }
}
