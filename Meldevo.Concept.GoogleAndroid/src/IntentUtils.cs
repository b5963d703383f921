/*
 * Builds the intents that open the main catalog or the sale section for an orientation string.
 * Portrait targets ConceptCategoryActivity with a category id and name; landscape targets
 * ConceptProductsAdditionalActivity with a parent category id and IsSearch false. The short
 * overloads fill in the configured category id and a resource title. IsSingleTop decides from the
 * calling activity whether SingleTop is added.
 */
using Android.App;
using Android.Content;
using Meldevo.UI.Base.GoogleAndroid;


namespace Meldevo.Concept.GoogleAndroid
{
    public static class IntentUtils
    {
        public static Intent GetCatalogIntent(Activity activity, string oType) {
            return GetCatalogIntent(activity, oType, ConceptSettings.MainCatalogCategoryId.ToString(), activity.GetString(Resource.String.CatalogText));
        }

        public static Intent GetSaleIntent(Activity activity, string oType) {
            return GetSaleIntent(activity, oType, ConceptSettings.SaleCatalogCategoryId.ToString(), activity.GetString(Resource.String.SaleText));
        }

        public static Intent GetCatalogIntent(Activity activity, string oType, string categoryId, string categoryName) {
            Intent intent = null;
            if (oType == OrientationStrings.Portrait) {
                intent = new Intent(activity, typeof(ConceptCategoryActivity));
                intent.PutExtra(AppConst.CategoryKey, categoryId);
                intent.PutExtra(AppConst.CategoryNameKey, categoryName);
            }
            if (oType == OrientationStrings.Landscape) {
                intent = new Intent(activity, typeof(ConceptProductsAdditionalActivity));
                intent.PutExtra(AppConst.IsSearch, false);
                intent.PutExtra(AppConst.ParentCategoryKey, categoryId);
            }
            // SingleTop is added unless the caller already shows the sale category. For example, a
            // ConceptCategoryActivity whose ConceptCategoryId equals SaleCatalogCategoryId gets a
            // catalog intent without it.
            if (IsSingleTop(activity, ConceptSettings.SaleCatalogCategoryId))
                intent.AddFlags(ActivityFlags.SingleTop);
            return intent;
        }

        public static Intent GetSaleIntent(Activity activity, string oType, string categoryId, string categoryName) {
            Intent intent = null;
            if (oType == OrientationStrings.Portrait) {
                intent = new Intent(activity, typeof(ConceptCategoryActivity));
                intent.PutExtra(AppConst.CategoryKey, categoryId);
                intent.PutExtra(AppConst.CategoryNameKey, categoryName);
            }
            if (oType == OrientationStrings.Landscape) {
                intent = new Intent(activity, typeof(ConceptProductsAdditionalActivity));
                intent.PutExtra(AppConst.IsSearch, false);
                intent.PutExtra(AppConst.ParentCategoryKey, categoryId);
            }
            // Mirrors the catalog case with the ids swapped: SingleTop is added unless the caller
            // shows the main catalog category.
            if (IsSingleTop(activity, ConceptSettings.MainCatalogCategoryId))
                intent.AddFlags(ActivityFlags.SingleTop);
            return intent;
        }

        /// <summary>
        /// Reads the current category id from either known activity type and returns false only
        /// when it equals catalogCategoryId. Any other activity keeps parentId at -1 and so gets
        /// true unless catalogCategoryId is -1.
        /// </summary>
        static bool IsSingleTop(Activity activity, long catalogCategoryId)
        {
            long parentId = -1;
            var productActivity = activity as ConceptProductsAdditionalActivity;
            if (productActivity != null)
                parentId = productActivity.ParentCategoryId;
            else
            {
                var categoryActivity = activity as ConceptCategoryActivity;
                if (categoryActivity != null)
                    parentId = categoryActivity.ConceptCategoryId;
            }

            if (parentId == catalogCategoryId)
                return false;

            return true;
        }
    }
}
