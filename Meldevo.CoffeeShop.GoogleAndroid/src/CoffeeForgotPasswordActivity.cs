/*
 * Shows a fixed forgotten-password screen: the base activity is set up first, then the
 * ForgotPasswordLayout content is loaded and a page header titled with the rememberPassword string
 * is added.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Forgotten password: tells the user how to get access back.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeForgotPasswordActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base call must come first, since Android throws when an activity's OnCreate
            // skips it.
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ForgotPasswordLayout);
            AddPageHeader(GetString(Resource.String.rememberPassword));
        }
    }
}
