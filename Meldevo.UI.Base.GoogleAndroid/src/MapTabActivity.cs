/*
 * Shows a company's shops for the current region in two swipeable tabs, a list and a map. OnCreate
 * sets the layout and header, then starts the asynchronous load. OnResume asks for a fresh
 * location each time the screen returns.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Support.V4.View;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Android.OS;
using Android.Util;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MapTabActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.LayoutMapTabs);
            AddPageHeader();

            LoadData();
        }

        protected override void OnResume()
        {
            base.OnResume();
            LocationDataProvider.Instance.GetCurrentLocation();
        }


        /// <summary>
        /// Being async void, any exception from the fetch is not observable by the caller; a
        /// progress indicator covers the wait.
        /// </summary>
        protected virtual async void LoadData()
        {
            StartProgress();
            List<CompanyShop> companyShops = await CompanyShop.GetCompaniesShopAsync(LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            EndProgress();
            // A null or empty result leaves the pager without an adapter.
            if (companyShops != null && companyShops.Count > 0)
            {

                ShopTabsPagerAdapter pagerAdapter = new ShopTabsPagerAdapter(SupportFragmentManager, companyShops);

                ViewPager pager = FindViewById<ViewPager>(Resource.Id.pager);
                PagerSlidingTabStrip strip = FindViewById<PagerSlidingTabStrip>(Resource.Id.tabs);
                strip.ShouldExpand = true;
                pager.Adapter = pagerAdapter;
                strip.SetViewPager(pager);
                // Converts 4 dp to pixels, giving 12 px at density 3.
                var pageMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4, this.Resources.DisplayMetrics);
                pager.PageMargin = pageMargin;
            }
        }
    }
}
