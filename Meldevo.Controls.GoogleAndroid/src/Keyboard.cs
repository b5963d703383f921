/*
 * Hides the soft keyboard for whichever view currently has focus in the activity.
 */
using Android.App;
using Android.Content;
using Android.Views.InputMethods;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class Keyboard
    {
        public static void Hide(Activity activity)
        {
            var focusedView = activity.CurrentFocus;
            // Without a focused view there is no window token to pass, so the method returns
            // early.
            if (focusedView == null)
            {
                return;
            }

            var imm = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.HideSoftInputFromWindow(focusedView.WindowToken, HideSoftInputFlags.None);
        }
    }
}
