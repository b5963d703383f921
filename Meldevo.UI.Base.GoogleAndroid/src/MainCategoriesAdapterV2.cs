/*
 * Behaves exactly like CategoriesAdapterV2. It also keeps the caller's category list, as the same
 * instance, in CategoryModels for subclasses to use.
 */
using System.Collections.Generic;
using Android.App;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class MainCategoriesAdapterV2 : CategoriesAdapterV2
    {
        protected List<CategoryModel> CategoryModels { get; set; }

        public MainCategoriesAdapterV2(Activity activity, List<CategoryModel> categories)
            : base(activity, categories)
        {
            CategoryModels = categories;
        }
    }
}
