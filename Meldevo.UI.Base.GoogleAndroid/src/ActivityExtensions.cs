/*
 * Adds Activity helpers: the pixel width taken as the X of Dimension.GetSize, the tablet test
 * passed on to LocalSettings, and a message dialog.
 */
using Android.App;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ActivityExtensions
    {
        public static int GetScreenWidthPx(this Activity activity) => Dimension.GetSize(activity).X;

        public static bool IsTablet(this Activity activity) => LocalSettings.IsTablet(activity);

        /// <summary>
        /// A message box with an OK button that only closes it.
        /// </summary>
        public static void ShowMessageDialog(this Activity activity, string message)
        {
            // An empty handler is enough, since Android dismisses an alert dialog by itself when
            // one of its buttons is pressed.
            new AlertDialog.Builder(activity)
                .SetMessage(message)
                .SetPositiveButton(Resource.String.ok, (sender, e) => { })
                .Show();
        }
    }
}
