using Android.App;
using Android.Content.PM;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// The shop's contacts.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopContactsActivity : ContactsActivity
    {
    }
}
