using Android.App;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The menu's categories.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopMenuCategoryActivity : CategoryActivity
    {
    }
}
