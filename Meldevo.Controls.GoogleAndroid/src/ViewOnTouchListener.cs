/*
 * Hides the keyboard of Activity on each touch and returns false, so the touch is not consumed.
 * Activity must be set first, because it is passed straight to Keyboard.Hide.
 */
using Android.App;
using Android.Views;

namespace Meldevo.Controls.GoogleAndroid
{
    public class ViewOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public Activity Activity { get; set; }

        public bool OnTouch(View v, MotionEvent e)
        {
            Keyboard.Hide(Activity);
            return false;
        }
    }
}
