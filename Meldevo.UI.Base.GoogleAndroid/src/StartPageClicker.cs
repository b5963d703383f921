/*
 * Opens the app's entry screen from any activity. LocalSettings.UseStartScreen chooses between the
 * start screen and the category screen, and the new screen becomes the root of a fresh task.
 */
using Android.App;
using Android.Content;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class StartPageClicker
    {
        private Activity _activity;

        public StartPageClicker(Activity activity)
        {
            _activity = activity;
        }

        public void OnStartPageClick()
        {
            // The activity types are taken from instances that TinyIoC resolves, so a registered
            // subclass is what gets launched.
            var intent = new Intent(_activity, LocalSettings.UseStartScreen ? TinyIoCContainer.Current.Resolve<StartActivity>().GetType() : TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            // NewTask together with ClearTask removes the existing back stack, so Back from the
            // new screen does not return to earlier activities.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            _activity.StartActivity(intent);
        }
    }
}
