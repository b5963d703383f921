/*
 * Builds a product title by putting the product's article, or its ID when the article is empty and
 * the as-is setting is off, into the article string resource.
 */
using Android.Content;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ProductTitleHelper
    {
        public static string GetTitle(Context activity, ProductModel product)
        {
            string productCode = product.Article;
            // With the as-is setting on, an empty article stays empty in the title.
            if (!LocalSettings.UseProductArticleAsItIs(activity) && string.IsNullOrEmpty(productCode))
            {
                productCode = product.ID.ToString();
            }

            return string.Format(activity.GetString(Resource.String.article), productCode);
        }
    }
}
