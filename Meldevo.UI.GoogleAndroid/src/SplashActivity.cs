using Meldevo.Controls.GoogleAndroid;
using Android.OS;
using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// NoHistory removes the splash from the back stack, so Back from the next screen does not come
    /// back here.
    /// </summary>
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Android.Support.V4.App.FragmentActivity
    {
        protected override void OnStart()
        {
            base.OnStart();

            // Push registration is started before routing; the next activity opens without waiting
            // for it. The login screen is shown only when the settings require authorization and
            // no user is stored; otherwise the start or the category screen opens.
            StartHelper.RestartApp(this);
        }
    }
}
