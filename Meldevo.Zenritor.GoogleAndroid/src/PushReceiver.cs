/*
 * Registers this app's receiver for cloud push intents; all handling is inherited from the shared
 * base PushReceiver, and only the declarations are app-specific.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Core;
using Android.Locations;
using static Android.Support.V4.App.TaskStackBuilder;
using Meldevo.UI.Base.GoogleAndroid;
using Android.Graphics;
using Android.Media;

namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// Only senders holding the C2DM SEND permission can deliver, and each filter is limited to
	/// this app's package category for the receive, registration and retry intents.
	/// </summary>
	[BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
	[IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "com.meldevo.zenritor.googleandroid" })]
	[IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { "com.meldevo.zenritor.googleandroid" })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { "com.meldevo.zenritor.googleandroid" })]
    public class PushReceiver : UI.Base.GoogleAndroid.PushReceiver
	{
	}
}
