using Android.App;
using Android.Content.PM;
using Android.OS;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Send a coffee to a friend: the screen of the menu's send-coffee row (cabinet cities only).
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class SendCoffeeActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.LayoutSendCoffee);
            AddPageHeader(GetString(Resource.String.send_coffee_title));
        }
    }
}
