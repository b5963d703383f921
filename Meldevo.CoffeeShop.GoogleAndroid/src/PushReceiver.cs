/*
 * Registers a broadcast receiver for Google Cloud Messaging push messages, registration results
 * and retry intents, each limited to the app's package category. All handling is inherited from
 * the base PushReceiver.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    #region CLASS DESCRIPTION

    // The Permission value means only broadcasters holding the c2dm SEND permission can deliver
    // these intents.
    [Android.Content.BroadcastReceiverAttribute(Permission = "com.google.android.c2dm.permission.SEND")]
    [Android.App.IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "com.meldevo.coffeeshop.android" })]
    [Android.App.IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { "com.meldevo.coffeeshop.android" })]
    [Android.App.IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { "com.meldevo.coffeeshop.android" })]

    #endregion

    public class PushReceiver : global::Meldevo.UI.Base.GoogleAndroid.PushReceiver
    {

    }

}
