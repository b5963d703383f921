/*
 * Starts the filter screen for a result: version setting 1 opens FilterActivity and any other
 * value opens FilterActivityV2. Null filters become empty models, so both extras always hold a
 * serialized model, which the screen reads back by key. The answer returns under
 * RequestCodeFilter.
 */
using Android.App;
using Android.Content;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class FilterActivityLoadFactory
	{
		public static void StartFilterActivity (ProductFilterModel baseFilter, ProductFilterModel selectedFilter, Activity activity)
		{
			Intent intent;
			if (VersionSettings.FilterActivityVersion == 1) {
				intent = new Intent (activity, TinyIoC.TinyIoCContainer.Current.Resolve<FilterActivity> ().GetType ());
			} else {
				intent = new Intent (activity, TinyIoC.TinyIoCContainer.Current.Resolve<FilterActivityV2> ().GetType ());
			}
			
			if (baseFilter == null) {
				baseFilter = new ProductFilterModel ();
			}
			if (selectedFilter == null) {
				selectedFilter = new ProductFilterModel ();
			}
			intent.PutExtra (AppConst.FilterBaseKey, baseFilter.ToString ());
			intent.PutExtra (AppConst.FilterKey, selectedFilter.ToString ());
			activity.StartActivityForResult (intent, AppConst.RequestCodeFilter);
		}
	}
}
