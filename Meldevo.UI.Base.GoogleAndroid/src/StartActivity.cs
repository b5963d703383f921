using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Start screen of apps with UseStartScreen: banners and the ways into the catalog, the basket
    /// and the shops.
    /// </summary>
    [Activity]
    public class StartActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            CustomizeActivity();
        }

        /// <summary>
        /// Builds the screen; apps set their own layout here.
        /// </summary>
        protected virtual void CustomizeActivity()
        {
            SetContentView(Resource.Layout.StartLayout);
            AddPageHeader();

            FindViewById<Button>(Resource.Id.catalog).Click += (s, e) => StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            FindViewById<Button>(Resource.Id.basket).Click += OnBasketClick;
            FindViewById<Button>(Resource.Id.shops).Click += (s, e) => MapActivityLoadFactory.StartMapActivity(IsMapSupported(), this);

            GetBannersAsync(FindViewById<Gallery>(Resource.Id.gallery));
        }

        private bool IsMapSupported()
        {
            // GetPackageInfo throws when the Google Play services package is absent.
            try
            {
                PackageManager.GetPackageInfo("com.google.android.gms", 0);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The gallery stays empty when the banners fail to load.
        /// </summary>
        protected virtual async void GetBannersAsync(Gallery banners)
        {
            var articles = new List<ArticleModel>();
            try
            {
                articles = await ArticleModel.GetList(LocalSettings.CompanyId, 0, ArticleType.banner, 0);
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            if (articles != null && articles.Count > 0)
            {
                banners.SetCallbackDuringFling(false);
                banners.Adapter = new BannersGalleryAdapter(this, articles);
            }
        }
    }
}
