/*
 * Process-wide setup that maps the server's category model to the Zenritor one and, for each
 * shared base screen, adapter and helper, registers a Zenritor subclass in the TinyIoC container,
 * so base code resolving a base type gets the Zenritor variant.
 */
using System;

using Android.App;
using Android.Runtime;

using AutoMapper;

using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

using TinyIoC;

namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// The attribute makes this the application class that Android instantiates for the process.
	/// </summary>
	[Application]
	public sealed class ZenritorApplication : Application
	{
		/// <summary>
		/// Xamarin.Android calls this handle constructor when it creates the managed peer of the
		/// Java application object.
		/// </summary>
		public ZenritorApplication(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
		{ }

		public override void OnCreate()
		{
			base.OnCreate();

			// The category screens map the server's categories to their own model.
			Mapper.Initialize(cfg => cfg.CreateMap<CategoryModel, ZenritorCategoryModel>());

			// Runs before any activity starts, so the base screens resolve the Zenritor subclasses;
			// AsMultiInstance gives a new object for each resolve.
			var container = TinyIoCContainer.Current;
			// StartActivity, for example, resolves CategoryActivity from this container and starts
			// the resolved object's type, so after these calls the catalog button opens
			// ZenritorCategoryActivity. A base type with no registration here resolves to whatever
			// the container otherwise gives for it.
			container.Register<NavigationDrawerManager, ZenritorNavigationDrawerManager>().AsMultiInstance();
			container.Register<StartActivity, ZenritorStartActivity>().AsMultiInstance();
			container.Register<CategoryActivity, ZenritorCategoryActivity>().AsMultiInstance();
			container.Register<ProductsAdditionalActivity, ZenritorProductsAdditionalActivity>().AsMultiInstance();
			container.Register<FilterActivityV2, ZenritorFilterActivity>().AsMultiInstance();
			container.Register<GridSearchActivity, ZenritorSearchActivity>().AsMultiInstance();
			container.Register<GrouppedProductAdapterV2, ZenritorGrouppedProductAdapter>().AsMultiInstance();
			container.Register<GrouppedProductImgSizeProvider, ZenritorGrouppedProductImgSizeProvider>().AsMultiInstance();
			container.Register<ProductActivityV2, ZenritorProductActivity>().AsMultiInstance();
			container.Register<BasketActivity, ZenritorBasketActivity>().AsMultiInstance();
			container.Register<UserDataActivity, ZenritorUserDataActivity>().AsMultiInstance();
			container.Register<ThanksActivity, ZenritorThanksActivity>().AsMultiInstance();
			container.Register<OrderDetailsActivityV2, ZenritorOrderDetailsActivity>().AsMultiInstance();
			container.Register<ContactsActivity, ZenritorContactsActivity>().AsMultiInstance();
			container.Register<MapTabActivity, ZenritorMapTabActivity>().AsMultiInstance();
			container.Register<SingleShopMapActivity, ZenritorSingleShopActivity>().AsMultiInstance();
			container.Register<PageActivity, ZenritorPageActivity>().AsMultiInstance();
			container.Register<PagesActivity, ZenritorPagesActivity>().AsMultiInstance();
			container.Register<NewsDetaisActivity, ZenritorNewsDetailsActivity>().AsMultiInstance();
			container.Register<RegionsActivity, ZenritorRegionsActivity>().AsMultiInstance();
			// Every line maps one base type to exactly one Zenritor type. Adding a screen to the
			// app means adding its pair here before any code resolves it.
			container.Register<PushActivity, ZenritorPushActivity>().AsMultiInstance();
		}
	}
}
