/*
 * Base for profile screens. The progress helpers cast the host to BaseActivity, so the fragment
 * must be attached to one. Logout clears the saved user info, tells auth-state observers the user
 * is signed out, and closes the activity.
 */
using Android.Support.V4.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public abstract class ProfileFragment : Fragment
    {
        protected ProfileFragment()
        {}

        protected void StartProgress()
        {
            var activity = this.Activity as BaseActivity;
            activity.StartProgress();
        }

        protected void EndProgress()
        {
            var activity = this.Activity as BaseActivity;
            activity.EndProgress();
        }

        protected void Logout()
        {
            AuthorizationHelper.SaveUserInfo (Activity, null);
            AuthStateChangedSubject.GetInstance().NotifyObservers(false);
            Activity.Finish();
        }
    }
}
