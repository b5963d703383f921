using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// The sale: the products of the sale category (300), opened from the menu's Discount row and
    /// in place of that category on the category screen.
    /// </summary>
    [Activity]
    public class GarmeroSaleActivity : GarmeroProductsAdditionalActivity
    {
        public const long SaleCategoryId = 300;

        protected override void OnCreateCustomize()
        {
            Intent.PutExtra(AppConst.CategoryKey, SaleCategoryId.ToString());
            Intent.PutExtra(AppConst.CategoryNameKey, GetString(Resource.String.Discount));
            base.OnCreateCustomize();
        }
    }
}
