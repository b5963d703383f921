/*
 * Receives GCM pushes through PushReceiver and handles them in PushHandlerService. On registration
 * the service sends the device's Android id and the GCM registration id to the server through
 * PushRegisterModel. Each incoming message is turned into a status-bar notification built from its
 * extras. A message with a push id is handed, together with this service, to
 * LoadPushInfoAsyncTask. Both CreateNotification overloads build an intent for the target activity
 * and end in ShowNotification. That method always posts under notification id 1, so a newer push
 * replaces the one still shown.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using System;
using Android.Util;
using PushSharp.Client;
using ByteSmith.WindowsAzure.Messaging;
using Meldevo.Core;
using Android.Provider;
using System.Diagnostics;
using System.Text;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// The apps' GCM receivers derive from this one and add their package's intent filters.
	/// </summary>
	[BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
	public class PushReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
	{
		/// <summary>
		/// Log tag shared by the receiver and PushHandlerService.
		/// </summary>
		public const string TAG = "PushReceiver-GCM";
		public static string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" }; //GOOGLE_APIS_PROJECT_NUMBER
	}

	[Service]
	public class PushHandlerService : PushHandlerServiceBase
	{
		public static string RegistrationID
		{
			get;
            private set;
		}

		private NotificationHub Hub { get; set; }

		public PushHandlerService() : base(new string[] { "YOUR_GCM_SENDER_ID" })
		{
			Log.Info(PushReceiver.TAG, "PushHandlerService() constructor");
		}

        protected override void OnError(Context context, string errorId)
		{
		}

		/// <summary>
		/// Called by the base service once GCM has issued an id; the id is forwarded straight to
		/// the server.
		/// </summary>
		protected override void OnRegistered(Context context, string registrationId)
		{
			Log.Verbose(PushReceiver.TAG, "GCM Registered: " + registrationId);

            SendIdOnServer(context, registrationId);
		}

		/// <summary>
		/// Async void, so callers cannot await it or see its errors; the server call runs on its
		/// own after the method returns. Company and region come from the stored local settings.
		/// </summary>
		public static async void SendIdOnServer(Context context, string registrationId)
		{
            string deviceId = Android.Provider.Settings.Secure.GetString(context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            // Registrations from this code are always sent as non-debug.
            bool isDebug = false;

            var pushRegisterModel = new PushRegisterModel
                                        {
                                            CompanyID = LocalSettings.CompanyID(context),
                                            RegionID = LocalSettings.RegionID(context),
                                            PlatformType = PlatformTypes.Android,
                                            DeviceId = deviceId,
                                            DeviceToken = registrationId,
                                            IsDebug = isDebug
                                        };

            // A failed registration is neither retried nor rethrown; the catch only calls
            // Debugger.Break.
            try
            {
                await PushRegisterModel.Register(pushRegisterModel);
            }
            catch (Exception)
            {
                Debugger.Break();
            }
		}

		protected override void OnUnRegistered(Context context, string registrationId)
		{

		}

        /// <summary>
        /// The text used depends on the extras: a push id defers to LoadPushInfoAsyncTask,
        /// otherwise the "msg" extra is used, and with neither, every extra is listed; for example,
        /// extras a=1 and b=2 give the body "a=1" and "b=2" on separate lines.
        /// </summary>
        protected override void OnMessage(Context context, Intent intent)
        {
            Log.Info(PushReceiver.TAG, "GCM Message Received!");

            var msg = new StringBuilder();

            // Collected up front as the fallback body for a message without "msg" or push id.
            if (intent != null && intent.Extras != null)
                foreach (var key in intent.Extras.KeySet())
                    msg.AppendLine (key + "=" + intent.Extras.Get(key).ToString());


            // The title is a fixed phrase around the app's name from resources.
            string title = string.Format("Сообщение от {0}", GetString(Resource.String.app_name));
            string desc = intent.Extras.GetString("msg");
            string pushId = intent.Extras.GetString(AppConst.PushIdKey);

            // A message with a push id gets its navigation settings from the server first.
            if (!string.IsNullOrEmpty(pushId))
                new LoadPushInfoAsyncTask(title, desc, pushId, this).Execute();
            else if (!string.IsNullOrEmpty(desc))
                CreateNotification(title, desc);
            else
                CreateNotification(title, msg.ToString());
        }

		/// <summary>
		/// Opens PushActivity with the text stored under LocalSettings.PushKey; the public overload
		/// uses AppConst keys instead.
		/// </summary>
		private void CreateNotification(string title, string desc)
        {
            //Create an intent to show ui
            var uiIntent = new Intent(this, TinyIoCContainer.Current.Resolve<PushActivity>().GetType());
            uiIntent.PutExtra(LocalSettings.PushKey, desc);

            ShowNotification(title, desc, uiIntent);
        }

		/// <summary>
		/// A push that leads to a product opens its product screen, which loads the product;
		/// any other opens PushActivity with the text and the push id.
		/// </summary>
		public void CreateNotification(string title, string desc, string id, PushInfo pushInfo)
        {
            Intent uiIntent;
            // The && makes the navigation type be read only after the emptiness check has passed.
            if (!PushInfoUtils.IsEmptyNavSettins(pushInfo) && pushInfo.Settings.NavigationSettings.Type == PushNavigationType.Product)
            {
                // Resolve returns an instance from the container, and its runtime type is the
                // activity launched, so a registered subclass replaces ProductActivity or
                // PushActivity.
                uiIntent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductActivity>().GetType());
                uiIntent.PutExtra(AppConst.IsLoadedFromPush, true);
                uiIntent.PutExtra(AppConst.ProductKey, pushInfo.Settings.NavigationSettings.DestinationID);
            }
            else
            {
                uiIntent = new Intent(this, TinyIoCContainer.Current.Resolve<PushActivity>().GetType());
                uiIntent.PutExtra(AppConst.PushKey, desc);
                uiIntent.PutExtra(AppConst.PushIdKey, id);
            }

            ShowNotification(title, desc, uiIntent);
        }

		/// <summary>
		/// Uses the older Notification constructor and SetLatestEventInfo rather than a builder.
		/// </summary>
		private void ShowNotification(string title, string desc, Intent uiIntent)
        {
            //Create notification
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager; 

			var notification = new Notification(17301647, title);
			// AutoCancel removes the notification when the user taps it.
			notification.Flags = NotificationFlags.AutoCancel;
			notification.Defaults = NotificationDefaults.Vibrate; 

			// With request code 0 and UpdateCurrent, a pending intent that matches an earlier one
			// gets the new extras instead of keeping the old ones.
			notification.SetLatestEventInfo(this, 
				title, 
				desc,
				PendingIntent.GetActivity (this, 0, uiIntent, PendingIntentFlags.UpdateCurrent));

            // The expanded layout is always built but is attached only when
            // LocalSettings.AllowBigView is set.
            var contentView = new Android.Widget.RemoteViews(PackageName, Resource.Layout.NotificationBigContentView);

			// Uses the same icon resource id as the small icon.
			contentView.SetImageViewResource(Resource.Id.image, 17301647);
            contentView.SetTextViewText(Resource.Id.title, title);
            contentView.SetTextViewText(Resource.Id.text, desc);

            if (LocalSettings.AllowBigView)
            {
			    notification.BigContentView = contentView;
            }

			//Show the notification
			notificationManager.Notify(1, notification);
        }


	}
}
