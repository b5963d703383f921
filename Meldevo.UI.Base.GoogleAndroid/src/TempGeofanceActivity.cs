/*
 * Hosts PlaceholderFragment in its container and, each time it is created, starts a region load
 * for the current company and region with fixed coordinates, ignoring the result.
 */
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]
	public class TempGeofanceActivity : FragmentActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.TempGeofanceLayout);

			// OnCreate does not wait for this load; it continues to set up the fragment.
			GetLocations();

			// Adds the fragment only on first creation; after recreation the fragment manager
			// restores it, so no duplicate is added.
			if (bundle == null)
			{
				SupportFragmentManager.BeginTransaction()
					.Add(Resource.Id.container, new PlaceholderFragment())
					.Commit();
			}
		}

		private async Task GetLocations()
		{
			await LocationRegionModel.GetLocationRegions(LocalSettings.CompanyId, LocalSettings.Region(this).Id, 59.965223, 30.315671);

		}
	}
}
