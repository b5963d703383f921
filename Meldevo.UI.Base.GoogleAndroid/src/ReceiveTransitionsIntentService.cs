/*
 * Handles geofence transition intents that Location Services delivers through the PendingIntent
 * made by GeofencingService. Each triggering geofence gets a toast and a notification that opens
 * TempGeofanceActivity. When the transition is an exit, all triggering request ids are sent back
 * to GeofencingService with the Remove action, so those fences are unregistered. Work runs on the
 * IntentService worker thread, which is why the toast is posted to the main looper.
 */
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.Util;
using Android.Widget;
using System.Collections.Generic;
using Android.Support.V4.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Service]
	public class ReceiveTransitionsIntentService : IntentService
	{
		private readonly Dictionary<int, string> TransionTypes; 
		public static string TransitionIntentService = "ReceiveTransitionsIntentService";

		protected override void OnHandleIntent(Intent intent)
		{
			if (LocationClient.HasError(intent))
			{
				Log.Error(TransitionIntentService, "Location Services error: " + LocationClient.GetErrorCode(intent));
				return;
			}

			var transitionType = LocationClient.GetGeofenceTransition(intent);
			var triggeringGeofences = LocationClient.GetTriggeringGeofences(intent);
			var geofenceRequestIds = new List<string>();
			foreach (IGeofence triggeringGeofence in triggeringGeofences)
			{
				Log.Debug("GEO", "onHandle:" + triggeringGeofence.RequestId);
				ProcessGeofence(triggeringGeofence, transitionType);
				geofenceRequestIds.Add(triggeringGeofence.RequestId);
			}

			// Only the exit value removes fences; an enter transition leaves them registered.
			if (transitionType == Geofence.GeofenceTransitionExit)
			{
				RemoveGeofences(geofenceRequestIds);
			}
		}

		private void ProcessGeofence(IGeofence geofence, int transitionType)
		{
			var builder = new NotificationCompat.Builder(ApplicationContext);
			var intent = new Intent(this, typeof(TempGeofanceActivity));
			var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);
			// A request id that is not an integer string makes int.Parse throw here.
			var id = int.Parse(geofence.RequestId);
			Log.Debug("GEO", "Transition type: " + GetTransitionTypeString(transitionType));
			var toastText = "Transition type: " + GetTransitionTypeString(transitionType);
			// The worker thread has no looper for showing a toast, so it is posted to the main
			// thread.
			new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => Toast.MakeText(ApplicationContext, toastText, ToastLength.Long).Show());
			builder.SetContentTitle("Geofence id: " + id)
				.SetContentText("Transition type: " + GetTransitionTypeString(transitionType))
				.SetVibrate(new[] { 500L, 500L })
				.SetContentIntent(pendingIntent)
				.SetAutoCancel(true);

			var manager = GetSystemService(NotificationService) as NotificationManager;
			// Combines transition and geofence id, e.g. exit (2) with id 7 gives 207 and enter (1)
			// gives 107, so the two notifications for one fence do not replace each other.
			manager.Notify(transitionType * 100 + id, builder.Build());
			Log.Debug("GEO", "notification built:" + id);
		}

		private string GetTransitionTypeString(int transitionType)
		{
			return TransionTypes.ContainsKey(transitionType) ? TransionTypes[transitionType] : "unknown";
		}

		private void RemoveGeofences(List<string> requestIds)
		{
			var intent = new Intent(ApplicationContext, typeof(GeofencingService));
			intent.PutExtra(GeofencingService.ExtraRequestIds, requestIds.ToArray());
			intent.PutExtra(GeofencingService.ExtraAction, GeofencingService.GeofenceAction.Remove);
			StartService(intent);
		}
	}
}
