/*
 * Sets up the Android application when it starts, pointing the shared TinyIoC container at
 * CoffeeShop-specific subclasses of base screens, adapters and providers. It then configures
 * AutoMapper and starts an unawaited request that stores the cabinet cities in internal storage.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Meldevo.UI.Base.GoogleAndroid;
using TinyIoC;
using AutoMapper;
using Meldevo.ClientsIntegrations;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    //You can specify additional application information in this attribute
    [Application]
    public sealed class CoffeeShopApplication : Application
    {
        /// <summary>
        /// Xamarin.Android uses this handle-and-ownership constructor when it creates the managed
        /// wrapper for the Java application object.
        /// </summary>
        public CoffeeShopApplication(IntPtr handle, JniHandleOwnership ownerShip)
            :base(handle, ownerShip)
        {
        }

        /// <summary>
        /// Android runs this once per process, before any activity is created, so the registrations
        /// below exist before any screen resolves them.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            // The container is the process-wide singleton, so code elsewhere that resolves a base
            // type such as StartActivity gets the subclass mapped here.
            TinyIoCContainer container = TinyIoCContainer.Current;
            // AsMultiInstance makes each resolve build a new object instead of sharing one
            // instance.
            container.Register<StartActivity, CoffeeShopStartActivity>().AsMultiInstance();
            container.Register<CategoryActivity, CoffeeShopMenuCategoryActivity>().AsMultiInstance();
            container.Register<BannerSizeProvider, CoffeeShopBannerSizeProvider>().AsMultiInstance();
            container.Register<GrouppedProductAdapter, CoffeeShopGrouppedProductAdapter>().AsMultiInstance();
            container.Register<ProductActivity, CoffeeShopProductActivtity>().AsMultiInstance();
            container.Register<NewsAdapter, CoffeeShopNewsAdapter>().AsMultiInstance();
            container.Register<ContactsActivity, CoffeeShopContactsActivity>().AsMultiInstance();
            container.Register<ListViewMapActivity, CoffeeShopListViewMapActivity>().AsMultiInstance();
            container.Register<MenuFragment, CoffeeShopMenuFragment>().AsMultiInstance();
            container.Register<FeedbackActivity, CoffeeShopFeedbackActivity>().AsMultiInstance();
            container.Register<RegistrationActivity, CoffeeShopRegistrationActivity>().AsMultiInstance();
            container.Register<LogInActivity, CoffeeShopLogInActivity>().AsMultiInstance();
            container.Register<RegionsActivity, CoffeeShopRegionsActivity>().AsMultiInstance();
            container.Register<NewsDetaisActivity, CoffeeShopNewsDetailsActivity>().AsMultiInstance();
            container.Register<PageActivity, CoffeeShopPageActivity>().AsMultiInstance();
            container.Register<MapActivity, CoffeeShopMapActivity>().AsMultiInstance();
            container.Register<ProductsAdditionalActivity, CoffeeShopProductsAdditionalActivity>().AsMultiInstance();
            container.Register<BannersGalleryAdapter, CoffeeShopBannersGalleryAdapter>().AsMultiInstance();

            AutoMapperConfig();
            // The method is async void, so OnCreate returns before the request finishes and
            // callers cannot await it.
            SaveCabinetCities();
        }

        /// <summary>
        /// The cities with the personal cabinet come from the server at every start, for
        /// AppHelper.IsVipCity; a failed request stores an empty list.
        /// </summary>
        private async void SaveCabinetCities()
        {
            try
            {
                // The key CoffeeShopConst.VipSities and this context are used for the save, which
                // runs only after the await returns a result.
                InternalStorage.Save(CoffeeShopConst.VipSities, this, await CoffeShop.GetCabinetCities());
            }
            catch (OperationCanceledException)
            {
            }
        }

        private void AutoMapperConfig() 
        {
            // The Orders member of CardTopLevel becomes a new OrdersChild whose Orders is the
            // source card's Orders list, instead of being mapped member by member.
            Mapper.Initialize(cfg => cfg.CreateMap<CardModel, CardTopLevel>()
                .ForMember(p => p.Orders, o => o.MapFrom(s => new OrdersChild { Orders = s.Orders })));
        }
    }
}
