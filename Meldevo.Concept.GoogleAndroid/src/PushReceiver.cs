/*
 * Registers the inherited push receiver. The attributes require the C2DM SEND permission and
 * filter receive, registration and GCM retry intents in the app's category; all handling comes
 * from the base class.
 */
using Android.App;
using Android.Content;

namespace Meldevo.Concept.GoogleAndroid
{
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "com.meldevo.concept.android" })]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new string[] { "com.meldevo.concept.android" })]
    [IntentFilter(new string[] { "com.google.android.gcm.intent.RETRY" }, Categories = new string[] { "com.meldevo.concept.android" })]
    public sealed class PushReceiver : UI.Base.GoogleAndroid.PushReceiver
    {
    }
}
