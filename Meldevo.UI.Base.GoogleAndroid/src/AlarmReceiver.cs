/*
 * Handles a broadcast by posting a reminder notification about the shopping basket, but only when
 * the stored basket holds at least one product. The text comes from the intent's PushBasketMessage
 * extra. It is passed to PushActivity together with the basket push id, so tapping the
 * notification opens that activity with the same text. Progress is written to a log file on the SD
 * card after each step.
 */
using Android.App;
using Android.Content;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver
    {
        private const int NotificationIcon = 17301647;

        public override void OnReceive(Context context, Intent intent)
        {
            var basket = BasketHelper.Basket(context);
            LogManager.WriteLogToSdCard("Beltevex", "basket not null" + (basket != null).ToString(), "log.txt");
            // Returns without notifying when the basket is missing, its product list is null, or
            // the list is empty.
            if (basket == null || basket.Products == null || basket.Products.Count <= 0) return;
            var description = intent.GetStringExtra(AppConst.PushBasketMessage);
            var manager = (context.GetSystemService(Context.NotificationService)) as NotificationManager;
            var thisIntent = new Intent(context, typeof(PushActivity));
            thisIntent.PutExtra(AppConst.PushKey, description);
            thisIntent.PutExtra(AppConst.PushIdKey, AppConst.PushIdKeyBasket);
            LogManager.WriteLogToSdCard("Beltevex", "before notification created", "log.txt");
            #pragma warning disable 0618
            var notification = new Notification(NotificationIcon, context.GetString(Resource.String.basketPushTitle));
            notification.Flags = NotificationFlags.AutoCancel;
            notification.Defaults = NotificationDefaults.Vibrate;
            // UpdateCurrent makes an existing pending intent for request code 0 take the new
            // extras, so the latest description is the one delivered.
            notification.SetLatestEventInfo(context, context.GetString(Resource.String.basketPushTitle), description, PendingIntent.GetActivity(context, 0, thisIntent, PendingIntentFlags.UpdateCurrent));
            LogManager.WriteLogToSdCard("Beltevex", "notification created", "log.txt");
            var smallView = new RemoteViews(context.PackageName, Resource.Layout.NotificationBigContentView);
            smallView.SetImageViewResource(Resource.Id.image, NotificationIcon);
            smallView.SetTextViewText(Resource.Id.title, context.GetString(Resource.String.basketPushTitle));
            smallView.SetTextViewText(Resource.Id.text, description);
            LogManager.WriteLogToSdCard("Beltevex", "content view config", "log.txt");
            // The larger layout is attached only when AllowBigView is on; otherwise only the
            // standard title and text are shown.
            if (LocalSettings.AllowBigView) notification.BigContentView = smallView;
            LogManager.WriteLogToSdCard("Beltevex", "notify" + (basket != null).ToString(), "log.txt");
            // The notification id is always 0, so a new basket notification replaces the previous
            // one instead of adding a second.
            manager.Notify(0, notification);
        }
    }
}
