using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity]
    public sealed class ConceptProductsAdditionalActivity : ProductsAdditionalActivity
    {
        /// <summary>
        /// The catalogue the products belong to, as the catalogue and sale intents pass it.
        /// </summary>
        public long ParentCategoryId
        {
            get
            {
                long parentCategoryId;
                long.TryParse(Intent.GetStringExtra(AppConst.ParentCategoryKey), out parentCategoryId);
                return parentCategoryId;
            }
        }
    }
}
