using Android.App;

namespace Meldevo.Telvatro.GoogleAndroid
{
    /// <summary>
    /// Launcher entry point; UI.Base's splash routes to log-in, the start screen or the catalogue.
    /// </summary>
    [Activity(
         MainLauncher = true,
         Theme = "@style/Theme.Splash",
         NoHistory = true)]
    public class TelvatroSplashActivity : Meldevo.UI.Base.GoogleAndroid.SplashActivity
    {
    }
}
