/*
 * Shop map screen that makes sure coarse or fine location access is granted before loading the
 * company's shops for the current region. Without access on Android 6 and later, it requests both
 * permissions and waits for the callback, which runs LoadData again once at least one is granted.
 * When shops come back, they fill a tabbed pager; a null or empty result shows a notice dialog
 * instead.
 */
using System;
using System.Runtime;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;


namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public class ZenritorMapTabActivity : MapTabActivity
	{
		private const int LOCATION_REQUEST = 1040;

		protected override async void LoadData()
		{
			// Below API 23 the permissions are granted at install, so the runtime check is
			// skipped.
			if ((int)Build.VERSION.SdkInt >= 23 && !this.CanAccessLocation())
			{
				RequestPermissions(new string[] {
				Android.Manifest.Permission.AccessCoarseLocation,
				Android.Manifest.Permission.AccessFineLocation}, LOCATION_REQUEST);
			}
			else
			{
				try
				{
					StartProgress();
					var model = await CompanyShop.GetCompaniesShopAsync(LocalSettings.CompanyId, LocalSettings.Region(this).Id);
					EndProgress();

					if (model != null && model.Count > 0)
					{
						var adapter = new ShopTabsPagerAdapter(SupportFragmentManager, model);

						var pager = FindViewById<ViewPager>(Resource.Id.pager);
						var indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.pager_indicator);
						indicator.ShouldExpand = true;

						pager.Adapter = adapter;
						indicator.SetViewPager(pager);

						// Converts 4 dp into pixels for the current screen density before setting
						// the page gap.
						var pageMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4, Resources.DisplayMetrics);
						pager.PageMargin = pageMargin;
					}
					else
					{
						var errorDialog = OkDialog.NewInstance("Внимание", "Не удалось найти магазины для вашего города", null);
						errorDialog.Show(SupportFragmentManager, "no_shops");
					}
				}
				catch (Exception)
				{
					
				}
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			// A denial, or a result for another request code, leaves the screen without data and
			// does not ask again.
			if (requestCode == LOCATION_REQUEST && CanAccessLocation())
			{
				LoadData();
			}
		}

		private bool CanAccessLocation()
		{
			return (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted) ||
				(ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted);
		}
	}
}
