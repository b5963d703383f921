/*
 * Picks which map activity to open and launches it. The tab-strip setting wins over mapSupported;
 * otherwise a supported map gets MapActivity and an unsupported one gets the list-based
 * ListViewMapActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class MapActivityLoadFactory
    {
        public static void StartMapActivity(bool mapSupported, Activity currentActivity)
        {
            var intent = GetMapIntent(mapSupported, currentActivity);
            // With SingleTop, a target already on top of the stack is reused instead of a second
            // copy being stacked.
            intent.AddFlags(ActivityFlags.SingleTop);
            currentActivity.StartActivity(intent);
        }

        public static Intent GetMapIntent(bool mapSupported, Activity currentActivity)
        {
            if (LocalSettings.UseTabStripMap)
            {
                // The intent uses the runtime type of the resolved instance, so a subclass
                // registered in TinyIoC opens instead.
                return new Intent(currentActivity, TinyIoCContainer.Current.Resolve<MapTabActivity>().GetType());
            }

            if (mapSupported)
            {
                return new Intent(currentActivity, TinyIoCContainer.Current.Resolve<MapActivity>().GetType());
            }

            return new Intent(currentActivity, TinyIoCContainer.Current.Resolve<ListViewMapActivity>().GetType());
        }
    }
}
