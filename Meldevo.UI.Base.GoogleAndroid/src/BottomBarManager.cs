/*
 * Builds and drives an activity's bottom navigation bar. CreateInstance attaches the bar to the
 * activity's coordinatorLayout around contentLayout and passes the saved bundle so earlier state
 * is restored. It then loads the tabs from menu_bottom, with this object as the tab listener. The
 * activity must forward its OnSaveInstanceState here for the bar's state to be saved.
 */
using Android.App;
using BottomNavigationBar.Listeners;
using BottomNavigationBar;
using Meldevo.Controls.GoogleAndroid;
using Android.Support.Design.Widget;
using Android.Content;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class BottomBarManager : IOnMenuTabClickListener
	{
		BottomBar _bottomBar;
		Activity _activity;

		private BottomBarManager (Activity activity)
		{
			_activity = activity;
		}

		public static BottomBarManager CreateInstance (Activity activity, Android.OS.Bundle bundle)
		{
			var manager = new BottomBarManager (activity);
			manager.Init (activity, bundle);
			return manager;
		}

		void Init (Activity activity, Android.OS.Bundle bundle)
		{
			var coordinatorLayout = activity.FindViewById<CoordinatorLayout> (Resource.Id.coordinatorLayout);
			var contentLayout = activity.FindViewById<Android.Views.ViewGroup> (Resource.Id.contentLayout);
			_bottomBar = BottomBar.AttachShy (coordinatorLayout, contentLayout, bundle);
			_bottomBar.HideShadow ();
			_bottomBar.UseDarkTheme ();
			SetMenuItems ();
		}

		public virtual void SetMenuItems ()
		{
			_bottomBar.SetItemsFromMenu (Resource.Menu.menu_bottom, this);
		}

		public void OnMenuTabSelected (int menuItemId)
		{
			if (menuItemId == Resource.Id.bottomBarItemOne) {
				
			} else if (menuItemId == Resource.Id.bottomBarItemTwo) {
			
			} else if (menuItemId == Resource.Id.bottomBarItemThree) {
				// The target class is the runtime type of whatever the TinyIoC container resolves
				// for BasketActivity, so a registered subclass is started in its place.
				var intent = new Intent (_activity, TinyIoC.TinyIoCContainer.Current.Resolve<BasketActivity> ().GetType ());
				intent.AddFlags (ActivityFlags.SingleTop);
				_activity.StartActivity (intent);
			}
		}

		public void OnMenuTabReSelected (int menuItemId)
		{
		}

		public void OnSaveInstanceState (Android.OS.Bundle outState)
		{
			_bottomBar.OnSaveInstanceState (outState);
		}
	}
}
