// Stands in for Android.App's notifications, PendingIntent and AlarmManager: a notification posted is recorded by
// the host (printed by the launcher), an alarm is recorded, not fired.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    [Flags]
    public enum NotificationDefaults
    {
        All = -1,
        Sound = 1,
        Vibrate = 2,
        Lights = 4,
    }

    [Flags]
    public enum NotificationFlags
    {
        ShowLights = 1,
        OngoingEvent = 2,
        Insistent = 4,
        OnlyAlertOnce = 8,
        AutoCancel = 16,
        NoClear = 32,
        ForegroundService = 64,
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        NoCreate = 536870912,
        CancelCurrent = 268435456,
        UpdateCurrent = 134217728,
    }

    public class Notification : Java.Lang.Object
    {
        public Notification() { }
        public Notification(int icon, string tickerText) { Icon = icon; TickerText = tickerText; }
        /// <summary>
        /// The when argument is dropped here, whereas Android stores it as the notification's
        /// timestamp.
        /// </summary>
        public Notification(int icon, string tickerText, long when) : this(icon, tickerText) { }

        public int Icon { get; set; }
        public string TickerText { get; set; }
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public PendingIntent ContentIntent { get; set; }
        public NotificationDefaults Defaults { get; set; }
        public NotificationFlags Flags { get; set; }
        public RemoteViews BigContentView { get; set; }
        public RemoteViews ContentView { get; set; }
        public long[] Vibrate { get; set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            Title = contentTitle;
            Text = contentText;
            ContentIntent = contentIntent;
        }

        public override string ToString() => (Title ?? TickerText) + (Text != null ? ": " + Text : "");

        public class BigTextStyle : Java.Lang.Object
        {
            internal string Big, BigTitle;
            public BigTextStyle() { }
            public BigTextStyle BigText(string cs) { Big = cs; return this; }
            public BigTextStyle SetBigContentTitle(string title) { BigTitle = title; return this; }
            public BigTextStyle SetSummaryText(string cs) => this;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification _n = new Notification();
            public Builder(Context context) { }
            public Builder SetContentTitle(string title) { _n.Title = title; return this; }
            public Builder SetContentText(string text) { _n.Text = text; return this; }
            public Builder SetTicker(string text) { _n.TickerText = text; return this; }
            public Builder SetSmallIcon(int icon) { _n.Icon = icon; return this; }
            /// <summary>
            /// Like SetPriority and SetWhen below, this discards its argument; Android's builder
            /// keeps each one on the notification it builds.
            /// </summary>
            public Builder SetLargeIcon(Android.Graphics.Bitmap icon) => this;
            public Builder SetContentIntent(PendingIntent intent) { _n.ContentIntent = intent; return this; }
            /// <summary>
            /// Passing false leaves an AutoCancel flag that is already set, where Android clears
            /// it.
            /// </summary>
            public Builder SetAutoCancel(bool autoCancel) { if (autoCancel) _n.Flags |= NotificationFlags.AutoCancel; return this; }
            public Builder SetDefaults(NotificationDefaults defaults) { _n.Defaults = defaults; return this; }
            public Builder SetVibrate(long[] pattern) { _n.Vibrate = pattern; return this; }
            public Builder SetPriority(int priority) => this;
            public Builder SetWhen(long when) => this;
            /// <summary>
            /// Copies the big text and big title over the collapsed Text and Title, whereas Android
            /// keeps them apart for the expanded view only.
            /// </summary>
            public Builder SetStyle(BigTextStyle style) { if (style.Big != null) _n.Text = style.Big; if (style.BigTitle != null) _n.Title = style.BigTitle; return this; }
            public Notification Build() => _n;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => AndroidHost.Notify(id, null, notification);
        public void Notify(string tag, int id, Notification notification) => AndroidHost.Notify(id, tag, notification);
        /// <summary>
        /// Cancel and CancelAll do nothing in this stub; Android removes the posted notifications.
        /// </summary>
        public void Cancel(int id) { }
        public void CancelAll() { }
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Intent intent, char kind) { Intent = intent; Kind = kind; }
        public Intent Intent { get; }
        internal char Kind { get; }

        /// <summary>
        /// Each factory ignores requestCode and flags and returns a new object, while Android may
        /// return or update an existing matching PendingIntent, or give null under NoCreate.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, 'a');
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(intent, 'a');
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, 'b');
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(intent, 'b');
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, 's');
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(intent, 's');

        /// <summary>Delivers the intent as Android would when the user taps the notification or the alarm fires.</summary>
        public void Send() => Send(Intent);

        internal void Send(Intent intent)
        {
            var ctx = Application.Context;
            switch (Kind)
            {
                case 'a': ctx.StartActivity(intent); break;
                case 'b': ctx.SendBroadcast(intent); break;
                default: ctx.StartService(intent); break;
            }
        }

        public void Cancel() { }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    public class AlarmManager : Java.Lang.Object
    {
        public const long IntervalDay = 86400000;
        public const long IntervalHour = 3600000;
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => AndroidHost.Log("alarm", type + " at " + triggerAtMillis + ": " + operation.Intent);
        /// <summary>
        /// The interval is dropped, so this records one alarm like Set, while Android repeats it.
        /// </summary>
        public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void Cancel(PendingIntent operation) { }
    }
}
