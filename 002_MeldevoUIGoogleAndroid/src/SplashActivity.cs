using Meldevo.Controls.GoogleAndroid;
using Android.OS;
using Android.App;
using PushSharp.Client;
using Android.Util;

namespace Meldevo.UI.GoogleAndroid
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
            // for it.
            if (LocalSettings.PushEnabled(this))
            {
                RegisterWithGCM();
            }
            
            // The login screen is shown only when the settings require authorization and the user
            // is not yet signed in.
            if (LocalSettings.NeedAuthorization(this) && !AuthorizationHelper.IsAuthorized(this))
            {
                StartActivity(typeof (LogInActivity));
            }
            else
            {
                StartActivity(typeof(CategoryActivity));
            }
        }

        private void RegisterWithGCM()
        {
            PushClient.CheckDevice(this);
            PushClient.CheckManifest(this);
           
            // Registration is requested only once per device; later starts just log that it is
            // already registered.
            if (!PushClient.IsRegistered(this))
            {
                Log.Debug("PUSH", "Registering push service");
                PushClient.Register(this, new string[] { "GCM_SENDER_ID_PLACEHOLDER" });
            }
            else
            {
                Log.Debug("PUSH", "Already registered");
            }
        }
    }
}
