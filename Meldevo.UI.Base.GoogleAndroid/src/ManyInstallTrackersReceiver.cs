/*
 * Broadcast receiver whose OnReceive leaves both the context and the intent it gets untouched.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class ManyInstallTrackersReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
		}
	}
}
