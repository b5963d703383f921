using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Banner size on the start screen.
    /// </summary>
    public sealed class CoffeeShopBannerSizeProvider : BannerSizeProvider
    {
    }
}
