using Android.App;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The list of coffee shops.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopListViewMapActivity : ListViewMapActivity
    {
    }
}
