using Android.App;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The start screen: the banners and the way into the menu.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopStartActivity : StartActivity
    {
    }
}
