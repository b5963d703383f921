using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The menu's scanner: the QR code of a coffee shop opens the feedback form for that shop.
    /// </summary>
    public sealed class CoffeShopBarCodeScanner
    {
        public void ScanCode(Activity activity)
        {
            BarCodeScanner.ScanCode(activity, CodeScanTarget.Feedback);
        }
    }
}
