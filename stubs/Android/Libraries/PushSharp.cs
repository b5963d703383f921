// Stands in for PushSharp.Client (the GCM client): registration yields a device token for this host, and a message
// the host delivers (the launcher's "push <json>") reaches the app's receiver and its push handler service as a
// c2dm RECEIVE intent with the message's fields as extras.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace PushSharp.Client
{
    public static class PushClient
    {
        public const string IntentFromGcmRegistrationCallback = "com.google.android.c2dm.intent.REGISTRATION";
        public const string IntentFromGcmMessage = "com.google.android.c2dm.intent.RECEIVE";
        public const string IntentFromGcmLibraryRetry = "com.google.android.gcm.intent.RETRY";
        public const string ExtraRegistrationId = "registration_id";
        public const string ExtraUnregistered = "unregistered";
        public const string ExtraError = "error";
        const string Prefs = "pushsharp";

        public static void CheckDevice(Context context) { }
        public static void CheckManifest(Context context) { }
        public static bool IsRegistered(Context context) => !string.IsNullOrEmpty(GetRegistrationId(context));
        public static string GetRegistrationId(Context context) => context.GetSharedPreferences(Prefs, FileCreationMode.Private).GetString("regId", "");

        /// <summary>Registers with the (stand-in) GCM: the app's push service gets its token through a REGISTRATION intent.</summary>
        public static void Register(Context context, params string[] senderIds)
        {
            // No request reaches GCM: the sender ids are ignored and the token is built from the
            // host's device id.
            var token = "host-" + AndroidHost.DeviceId;
            context.GetSharedPreferences(Prefs, FileCreationMode.Private).Edit().PutString("regId", token).Commit();
            var intent = new Intent(IntentFromGcmRegistrationCallback);
            intent.PutExtra(ExtraRegistrationId, token);
            AndroidHost.DeliverPush(intent);
        }

        public static void UnRegister(Context context)
        {
            context.GetSharedPreferences(Prefs, FileCreationMode.Private).Edit().Remove("regId").Commit();
            var intent = new Intent(IntentFromGcmRegistrationCallback);
            intent.PutExtra(ExtraUnregistered, "true");
            AndroidHost.DeliverPush(intent);
        }
    }

    /// <summary>Gets GCM intents and hands them to the push handler service TService.</summary>
    public class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var service = new Intent(intent);
            service.Component = typeof(TService);
            context.StartService(service);
        }

        internal static Type ServiceType => typeof(TService);
    }

    public abstract class PushHandlerServiceBase : IntentService
    {
        protected PushHandlerServiceBase(params string[] senderIds) : base("GCMIntentService") { SenderIds = senderIds; }

        public string[] SenderIds { get; }

        protected abstract void OnMessage(Context context, Intent intent);
        protected abstract void OnRegistered(Context context, string registrationId);
        protected abstract void OnUnRegistered(Context context, string registrationId);
        protected abstract void OnError(Context context, string errorId);
        protected virtual bool OnRecoverableError(Context context, string errorId) => true;
        protected virtual void OnDeletedMessages(Context context, int total) { }

        /// <summary>
        /// In this stub only registration and message intents are handled; retry intents are
        /// dropped, so OnRecoverableError and OnDeletedMessages are never called, unlike the
        /// library's service.
        /// </summary>
        protected override void OnHandleIntent(Intent intent)
        {
            switch (intent.Action)
            {
                case PushClient.IntentFromGcmRegistrationCallback:
                    var error = intent.GetStringExtra(PushClient.ExtraError);
                    if (error != null) OnError(this, error);
                    else if (intent.GetStringExtra(PushClient.ExtraUnregistered) != null) OnUnRegistered(this, intent.GetStringExtra(PushClient.ExtraUnregistered));
                    else OnRegistered(this, intent.GetStringExtra(PushClient.ExtraRegistrationId));
                    break;
                case PushClient.IntentFromGcmMessage:
                    OnMessage(this, intent);
                    break;
            }
        }
    }
}
