using Android.App;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The products of a menu category.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopProductsAdditionalActivity : ProductsAdditionalActivity
    {
    }
}
