/*
 * Runs a started, unbound Android service that registers or unregisters Play Services geofences.
 * OnStartCommand stores the action extra and starts an async step that either loads location
 * regions for the current company and region and turns them into enter-only geofences, or takes
 * request ids from the intent for removal; that step then creates and connects a LocationClient.
 * When OnConnected fires, the stored action picks AddGeofences or RemoveGeofences, and the
 * matching result callback disconnects the client and stops the service on success. The queued
 * lists, the action and the client are instance fields shared by these callbacks, so queuing must
 * finish before connecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Service]
	public class GeofencingService : Service, 
		IGooglePlayServicesClientConnectionCallbacks,
		IGooglePlayServicesClientOnConnectionFailedListener, LocationClient.IOnAddGeofencesResultListener, LocationClient.IOnRemoveGeofencesResultListener
	{
		/// <summary>
		/// Values carried in the ExtraAction string; OnStartCommandAsync and OnConnected both
		/// switch on them, so any other value queues nothing and, after connecting, neither adds
		/// nor removes.
		/// </summary>
		public class GeofenceAction
		{
			public const string Add = "add";
			public const string Remove = "remove";
		}
		/// <summary>
		/// Extra keys shared with PlaceholderFragment and ReceiveTransitionsIntentService, which
		/// build the intents this service reads.
		/// </summary>
		public const string ExtraRequestIds = "requestId";
		public const string ExtraGeofence = "geofence";
		public const string ExtraAction = "action";

		private LocationClient locationClient;
		/// <summary>
		/// Nothing in this class clears this list, so regions queued by earlier Add commands to the
		/// same instance stay and are submitted again with the new ones.
		/// </summary>
		private List<IGeofence> _geofenceListsToAdd = new List<IGeofence>();
		private List<string> _geofenceListsToRemove = new List<string>();
		private string _action;

		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			Log.Debug("GEO", "Location service started");
			// The system can pass a null intent when it restarts the service; nothing is queued or
			// connected then.
			if (intent == null)
				return base.OnStartCommand(intent, flags, startId);
			_action = intent.GetStringExtra(ExtraAction);
			// OnStartCommand returns to the system at once; the region load and the Connect call
			// happen later, when the task resumes.
			OnStartCommandAsync(intent, _action);
			return base.OnStartCommand(intent, flags, startId);
		}

	    private async Task OnStartCommandAsync(Intent intent, string action)
		{
		    try
		    {
                switch (action)
                {
                    case GeofenceAction.Add:
                    {
                        List<LocationRegionModel> geofencesToAdd =
                            await
                                LocationRegionModel.GetLocationRegions(LocalSettings.CompanyId,
                                    LocalSettings.Region(this).Id);
                        // A null region list leaves nothing queued, yet the client still connects
                        // and AddGeofences runs with whatever was queued before, if anything.
                        if (geofencesToAdd != null)
                            foreach (var geofenceModel in geofencesToAdd)
                            {
                                var androidGeofence = new AndroidGeofence
                                {
                                    Id = geofenceModel.ID,
                                    Latitude = geofenceModel.Latitude,
                                    Longtitude = geofenceModel.Longitude,
                                    Radius = (float) geofenceModel.Radius,
                                    TransitionType = Geofence.GeofenceTransitionEnter
                                };
                                _geofenceListsToAdd.Add(androidGeofence.ToGeofence());
                            }
                    }
                        break;
                    case GeofenceAction.Remove:
                        // Replaces the removal list with the ids sent by
                        // ReceiveTransitionsIntentService rather than adding to it.
                        _geofenceListsToRemove =
                            intent.GetStringArrayExtra(ExtraRequestIds).ToList();
                        break;
                }

                // A new client for each start command; OnConnected, OnConnectionFailed and the
                // result callbacks all report back to this instance.
                locationClient = new LocationClient(this, this, this);
                locationClient.Connect();


            }
		    catch (Exception exception)
		    {
		        // Exceptions from the region load or from building geofences end up here, and in
		        // that case no client is created or connected.
		        BaseActivity.HandleException(this, exception);
            }
		}

		public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
		{
			return null;
		}

		public void OnConnected(Bundle bundle)
		{
			Log.Debug("GEO", "Location client connected");
			switch (_action)
			{
				case GeofenceAction.Add:
				{
					Log.Debug("GEO", "Location client adds geofence");
					// An empty list means nothing to register, so the service disconnects and
					// stops without calling AddGeofences.
					if (_geofenceListsToAdd.Count == 0)
					{
						locationClient.Disconnect();
						StopSelf();
					}
					else
						locationClient.AddGeofences(_geofenceListsToAdd, GetPendingIntent(), this);
				}
					break;
				case GeofenceAction.Remove:
				{
					Log.Debug("GEO", "Location client removes geofence");
					locationClient.RemoveGeofences(_geofenceListsToRemove, this);
				}
					break;
			}
		}

		public void OnDisconnected()
		{
			Log.Debug("GEO", "Location client disconnected");
		}

		public void OnConnectionFailed(ConnectionResult connectionResult)
		{
			Log.Error("GEO", "Location client connection failed: " + connectionResult.ErrorCode);
		}

		/// <summary>
		/// On success, shows one toast per registered id along with the queued count, then
		/// disconnects and stops; on failure it only logs, and the client and service stay up.
		/// </summary>
		public void OnAddGeofencesResult(int i, string[] strings)
		{
			Log.Debug("GEO", "Geofences added " + strings);
			if (i == LocationStatusCodes.Success)
			{
				foreach (var id in strings)
				{
					Toast.MakeText(this, "Geofences added: " + id + " total: " + _geofenceListsToAdd.Count, ToastLength.Short).Show();
				}
				locationClient.Disconnect();
				StopSelf();
			}
			else
			{
				Log.Error("GEO", "Error while adding geofence: " + strings);
			}
		}

		public void OnRemoveGeofencesByPendingIntentResult(int i, PendingIntent pendingIntent)
		{

		}

		/// <summary>
		/// Same pattern for removal by request id: disconnect and stop only on success.
		/// </summary>
		public void OnRemoveGeofencesByRequestIdsResult(int i, string[] strings)
		{
			if (i == LocationStatusCodes.Success)
			{
				Log.Debug("GEO", "Geofences removed" + strings);
				locationClient.Disconnect();
				StopSelf();
			}
			else
			{
				Log.Debug("GEO", "Error while removing geofence: " + strings);
			}
		}

		/// <summary>
		/// Transitions for every added geofence go to ReceiveTransitionsIntentService; request code
		/// 0 with UpdateCurrent makes repeated calls reuse one PendingIntent.
		/// </summary>
		private PendingIntent GetPendingIntent()
		{
			var intent = new Intent(this, typeof(ReceiveTransitionsIntentService));
			return PendingIntent.GetService(this, 0, intent, PendingIntentFlags.UpdateCurrent);
		}
	}
}
