using Android.App;

namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// Launcher entry point; NoHistory keeps it off the back stack. The base splash opens the start
	/// screen.
	/// </summary>
	[Activity(
		MainLauncher = true,
		Theme = "@style/Theme.Splash",
		NoHistory = true)]
	public sealed class ZenritorSplashActivity : Meldevo.UI.Base.GoogleAndroid.SplashActivity
	{
	}
}
