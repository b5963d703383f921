/*
 * Runs as a sticky Android service. Once a bound client calls StartLocationUpdates, it receives
 * location fixes at most once a minute and republishes them, along with provider changes, as .NET
 * events. It also checks whether the device lies within any shop's radius. Shops near the first
 * fix are fetched once and cached for the service's lifetime, and shops already announced are
 * persisted with their update date. A shop is announced again only when that date changes, and
 * each announcement fetches the shop's message from the server and shows it as a notification that
 * opens the push screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Util;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Service]
    public class LocationService : Service, ILocationListener
    {
        /// <summary>
        /// Each event starts with an empty handler, so raising it never needs a null check.
        /// </summary>
        public event EventHandler<LocationChangedEventArgs> LocationChanged = delegate { };
        public event EventHandler<ProviderDisabledEventArgs> ProviderDisabled = delegate { };
        public event EventHandler<ProviderEnabledEventArgs> ProviderEnabled = delegate { };
        public event EventHandler<StatusChangedEventArgs> StatusChanged = delegate { };

        /// <summary>
        /// Taken from the application context during construction, before OnCreate runs.
        /// </summary>
        protected LocationManager LocMgr = Application.Context.GetSystemService("location") as LocationManager;

        private readonly string logTag = "LocationService";
        /// <summary>
        /// Shops fetched for the first successful fix; null until that request succeeds, then
        /// reused for every later fix.
        /// </summary>
        private List<LocationRegionModel> _shops;
        private List<LocationRegionModel> _savedShops;
        private IBinder binder;

        public LocationService()
        {
            Console.WriteLine("start");
        }

        /// <summary>
        /// Lazily loads the announced-shop list from storage on first use and falls back to an
        /// empty list, so callers never see null.
        /// </summary>
        List<LocationRegionModel> SavedShops
        {
            get
            {
                if (_savedShops == null)
                {
                    _savedShops = InternalStorage.Get<List<LocationRegionModel>>(Application.Context, AppConst.ShopKey);
                }

                if (_savedShops == null)
                {
                    _savedShops = new List<LocationRegionModel>();
                }

                return _savedShops;
            }
        }

        public override void OnCreate()
        {
            base.OnCreate();
            
            Log.Debug(logTag, "OnCreate called in the Location Service");
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {            
            Log.Debug(logTag, "LocationService started");
            // Sticky asks the system to recreate the service after it is killed.
            return StartCommandResult.Sticky;
        }

        public override IBinder OnBind(Intent intent)
        {
            Log.Debug(logTag, "Client now bound to service");

            // A new binder is created on every bind call, each pointing at this instance.
            binder = new LocationServiceBinder(this);
            return binder;
        }

        public void StartLocationUpdates()
        {
            var locationProvider = string.Empty;
            
            // Only enabled providers are listed. GPS wins when it is enabled; otherwise the best
            // enabled provider with no accuracy or power demands is used, and if there is none no
            // updates are requested.
            var acceptableLocationProviders = LocMgr.GetProviders(true);
            if (acceptableLocationProviders.Contains(LocationManager.GpsProvider))
            {
                locationProvider = LocationManager.GpsProvider;
            }
            else
            {
                var criteriaForLocationService = new Criteria
                {
                    Accuracy = Accuracy.NoRequirement,
                    PowerRequirement = Power.NoRequirement
                };

                locationProvider = LocMgr.GetBestProvider(criteriaForLocationService, true);
            }

            if (!string.IsNullOrEmpty(locationProvider))
            {
                // At most one update per 60000 ms (one minute), with no minimum distance between
                // updates.
                LocMgr.RequestLocationUpdates(locationProvider, 60000L, 0, this);
                Log.Debug(logTag, "Now sending location updates");
            }
        }

        public override void OnDestroy()
        {
            // Unregisters this listener so the location manager stops calling into a destroyed
            // service.
            LocMgr.RemoveUpdates(this);
            base.OnDestroy();
            Log.Debug(logTag, "Service has been terminated");
        }

        public void OnLocationChanged(Location location)
        {
            LocationChanged(this, new LocationChangedEventArgs(location));

            var context = Application.Context;
            CheckNearestShops(location, context);

            Log.Debug(logTag, string.Format("Latitude is {0}", location.Latitude));
            Log.Debug(logTag, string.Format("Longitude is {0}", location.Longitude));
            Log.Debug(logTag, string.Format("Altitude is {0}", location.Altitude));
            Log.Debug(logTag, string.Format("Speed is {0}", location.Speed));
            Log.Debug(logTag, string.Format("Accuracy is {0}", location.Accuracy));
            Log.Debug(logTag, string.Format("Bearing is {0}", location.Bearing));
        }
        
        async void CheckNearestShops(Location location, Context context)
        {
            // Only one successful fetch is made. A failed request leaves the field null so the
            // next fix retries, but an empty answer is kept and then no shop ever matches.
            if (_shops == null)
            {
                try
                {
                    _shops = await LocationRegionModel.GetLocationRegions(LocalSettings.CompanyId, LocalSettings.Region(context).Id, location.Latitude, location.Longitude);
                }
                catch
                {

                }
            }
            
            if (_shops == null || _shops.Count == 0)
            {
                return;
            }

            foreach (var shop in _shops)
            {
                var lowRadius = shop.Radius;
                float[] distance = new float[] { 0, 0, 0 };
                // The first element of the results array receives the distance in metres, which is
                // compared with the shop's radius; for example, a radius of 200 and a distance of
                // 150 counts as inside.
                Location.DistanceBetween(shop.Latitude, shop.Longitude, location.Latitude, location.Longitude, distance);
                if (Core.DataHelper.GetDouble(distance[0], double.MaxValue) < lowRadius)
                {
                    var isChanged = true;
                    var saved = SavedShops.FirstOrDefault(x => x.ID == shop.ID);
                    
                    if (saved != null)
                    {
                        // A shop seen before only counts as changed when its UpdateDate differs,
                        // so staying inside an unchanged shop's radius raises no repeat
                        // notifications.
                        isChanged = saved.UpdateDate != shop.UpdateDate;
                    }

                    if (isChanged)
                    {
                        // For a new shop, Remove with a null entry removes nothing; the whole list
                        // is then saved before the message is requested.
                        SavedShops.Remove(saved);
                        SavedShops.Add(shop);

                        InternalStorage.Save(AppConst.ShopKey, context, SavedShops);

                        GetMessage(shop.ID, context);
                    }
                }
            }
        }
        
        async void GetMessage(int id, Context context)
        {
            LocationMessageModel message = null;
            try
            {
                message = await LocationMessageModel.GetMessage(LocalSettings.CompanyId, id);
            }
            catch
            {

            }

            // A failed or empty message request shows nothing, yet the shop stays saved, so it is
            // not retried until its update date changes.
            if (message == null)
            {
                return;
            }

            CreateNotification(message.Title, message.Message, null);
        }

        void CreateNotification(string title, string desc, string id)
        {
            var notificationManager = this.GetSystemService(Context.NotificationService) as NotificationManager;

            // Tapping opens the type resolved for PushActivity and carries the text and the id,
            // which is null for location messages.
            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<PushActivity>().GetType());
            intent.PutExtra(AppConst.PushKey, desc);
            intent.PutExtra(AppConst.PushIdKey, id);

            Notification notificationVersion12 = null;
#pragma warning disable CS0618 // Type or member is obsolete
            notificationVersion12 = new Notification(Android.Resource.Drawable.StatNotifyMore, title);
#pragma warning restore CS0618 // Type or member is obsolete
            notificationVersion12.Flags = NotificationFlags.AutoCancel;
#pragma warning disable CS0618 // Type or member is obsolete
            notificationVersion12.Defaults = NotificationDefaults.Vibrate;
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
            // UpdateCurrent with request code 0 makes a new notification overwrite the extras of
            // any pending intent still held from an earlier one.
            notificationVersion12.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent));
#pragma warning restore CS0618 // Type or member is obsolete

            var RemoteView = new RemoteViews(this.PackageName, Resource.Layout.NotificationBigContentView);
            RemoteView.SetImageViewResource(Resource.Id.image, Android.Resource.Drawable.StatNotifyMore);
            RemoteView.SetTextViewText(Resource.Id.title, title);
            RemoteView.SetTextViewText(Resource.Id.text, desc);

            if (LocalSettings.AllowBigView)
            {
                notificationVersion12.BigContentView = RemoteView;
            }

            // The id is always 1, so each new notification replaces the previous one.
            notificationManager.Notify(1, notificationVersion12);
        }

        public void OnProviderDisabled(string provider)
        {
            ProviderDisabled(this, new ProviderDisabledEventArgs(provider));
        }

        public void OnProviderEnabled(string provider)
        {
            ProviderEnabled(this, new ProviderEnabledEventArgs(provider));
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            StatusChanged(this, new StatusChangedEventArgs(provider, status, extras));
        }
    }

    /// <summary>
    /// Handed to bound clients so they can reach the service instance, call StartLocationUpdates
    /// and subscribe to its events; IsBound is left for clients to maintain.
    /// </summary>
    public class LocationServiceBinder : Binder
    {
        protected LocationService service;

        public LocationService Service
        {
            get { return service; }
        }
        public bool IsBound { get; set; }

        public LocationServiceBinder(LocationService service)
        {
            this.service = service;
        }
    }

    public class ServiceConnectedEventArgs : EventArgs
    {
        public IBinder Binder { get; set; }
    }
}
