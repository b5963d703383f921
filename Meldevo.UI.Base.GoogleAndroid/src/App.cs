using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// What the screens share for the whole process: the beacon manager and the bound location
    /// service. A plain object rather than the [Application] class, so it works alike in apps with
    /// their own Application class and in apps with none.
    /// </summary>
    public class App : Java.Lang.Object, IServiceConnection
    {
        private static readonly App current = new App();

        private EventHandler<ServiceConnectedEventArgs> _locationServiceConnected;
        private Context _boundFor;

        public static App Current
        {
            get { return current; }
        }

        public AppBeaconManager AppBeaconManager
        {
            get { return AppBeaconManager.Instance; }
        }

        /// <summary>
        /// Null until the service is connected.
        /// </summary>
        public LocationService LocationService { get; private set; }

        /// <summary>
        /// The location service is bound on the process's first subscription (one application
        /// context a process), so apps without geofencing never start it.
        /// </summary>
        public event EventHandler<ServiceConnectedEventArgs> LocationServiceConnected
        {
            add
            {
                _locationServiceConnected += value;
                var context = Application.Context;
                if (_boundFor != context)
                {
                    _boundFor = context;
                    context.BindService(new Intent(context, typeof(LocationService)), this, Bind.AutoCreate);
                }
            }
            remove { _locationServiceConnected -= value; }
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            var binder = (LocationServiceBinder)service;
            binder.IsBound = true;
            LocationService = binder.Service;
            LocationService.StartLocationUpdates();
            _locationServiceConnected?.Invoke(this, new ServiceConnectedEventArgs { Binder = service });
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            LocationService = null;
        }
    }
}
