// Stands in for Android.App.Application, Service and IntentService; the host creates them (AndroidHost.Boot,
// AndroidHost.StartService) and runs IntentService.OnHandleIntent off the UI thread as Android does.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public Application() { }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The running app's Application object.</summary>
        public static Context Context => AndroidHost.Application;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public virtual void OnLowMemory() { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public abstract class Service : ContextWrapper
    {
        protected Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application => AndroidHost.Application;

        public abstract IBinder OnBind(Intent intent);
        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnDestroy() { }
        public virtual bool OnUnbind(Intent intent) => false;
        public void StopSelf() => AndroidHost.StopService(this);
        /// <summary>
        /// Ignores startId and stops at once; Android stops only if startId is the latest start.
        /// </summary>
        public void StopSelf(int startId) => StopSelf();
        /// <summary>
        /// Empty here; Android promotes the service to the foreground and posts the notification.
        /// </summary>
        public void StartForeground(int id, Notification notification) { }
        public void StopForeground(bool removeNotification) { }
    }

    public abstract class IntentService : Service
    {
        protected IntentService() { }
        protected IntentService(string name) { }
        protected IntentService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract void OnHandleIntent(Intent intent);

        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // Calls StopSelf after every intent; Android's IntentService stops only once its queue
            // of intents is empty.
            AndroidHost.RunInBackground(() => { OnHandleIntent(intent); return null; }, _ => StopSelf());
            return StartCommandResult.NotSticky;
        }

        internal void HandleIntent(Intent intent) => OnHandleIntent(intent);
    }
}
