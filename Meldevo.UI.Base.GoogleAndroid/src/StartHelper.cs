/*
 * Sends the app to its first screen. It first registers for push when push is enabled. It then
 * starts login if authorization is required and no user is stored, otherwise the start screen if
 * that is enabled, and otherwise the category screen. Each target type is resolved through
 * TinyIoC, so a subclass can replace it.
 */
using Android.App;
using Android.Content;
using Android.Util;
using TinyIoC;
using PushSharp.Client;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class StartHelper
    {
        public static void RestartApp(Activity activity)
        {
            if (LocalSettings.IsPushEnabled(activity))
            {
                RegisterWithGCM(activity);
            }

            if (LocalSettings.IsAuthorizationEnabled(activity)
                && AuthorizationHelper.GetUserModel(activity) == null)
            {
                // Login takes priority over the UseStartScreen setting whenever authorization is
                // enabled and no user model exists.
                activity.StartActivity(TinyIoCContainer.Current.Resolve<LogInActivity>().GetType());
            }
            else if (LocalSettings.UseStartScreen)
            {
                activity.StartActivity(TinyIoCContainer.Current.Resolve<StartActivity>().GetType());
            }
            else
            {
                activity.StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            }
        }

        public static void RegisterWithGCM(Activity activity)
        {
            //Check to ensure everything's set up right
            PushClient.CheckDevice(activity);
            PushClient.CheckManifest(activity);

            //Register for push notifications
            if (!PushClient.IsRegistered(activity))
            {
                Log.Debug("PUSH", "Registering push service");

                // First registration uses the sender id from the SenderID string resource.
                PushClient.Register(activity, activity.GetString(Resource.String.SenderID));
            }
            else
            {
                Log.Debug("PUSH", "Already registered");

                // When already registered, the stored registration id is sent to the server again
                // through PushHandlerService.
                PushHandlerService.SendIdOnServer(activity, PushClient.GetRegistrationId(activity));
                // App is already registered. Save Device ID and Device Type on server
            }
        }
    }
}
