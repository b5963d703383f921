/*
 * At process start, saves a fixed default region through InternalStorage and then maps each shared
 * base UI type to its Garmero subclass in the global TinyIoC container. Code that resolves a base
 * type gets the Garmero version, so these registrations must finish before anything resolves from
 * the container.
 */
using System;

using Android.Runtime;
using Android.OS;

using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;

using TinyIoC;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Meldevo.Garmero.GoogleAndroid
{
	[Application]
	public class GarmeroApplication : Application
	{
		/// <summary>
		/// The Android runtime calls this handle-and-ownership constructor when it wraps the Java
		/// application object, so it must stay.
		/// </summary>
		public GarmeroApplication(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
		{ }

		public override void OnCreate()
		{
			base.OnCreate();


			var r = new Region
			{
				Id = 57012,
				Name = "Пермь"
			};
			// OnCreate runs on every process start, so this region is saved again on each launch.
			InternalStorage.Save(AppConst.RegionKey, this, r);




			var container = TinyIoCContainer.Current;

			// AsMultiInstance makes each Resolve build a new instance instead of sharing one.
			container.Register<MenuFragment, GarmeroMenuFragment>().AsMultiInstance();
			container.Register<CategoryActivity, GarmeroCategoryActivity>().AsMultiInstance();
			container.Register<ProductsAdditionalActivity, GarmeroProductsAdditionalActivity>().AsMultiInstance();
			container.Register<GrouppedProductAdapter, GarmeroGrouppedProductAdapter>().AsMultiInstance();
			container.Register<GrouppedProductActivity, GarmeroGrouppedProductActivity>().AsMultiInstance();
			container.Register<BasketActivity, GarmeroBasketActivity>().AsMultiInstance();
			container.Register<UserDataActivity, GarmeroUserDataActivity>().AsMultiInstance();
			container.Register<ContactsActivity, GarmeroContactsActivity>().AsMultiInstance();
			container.Register<RegionsActivity, GarmeroRegionsActivity>().AsMultiInstance();
			container.Register<RegionsAdapter, GarmeroRegionsAdapter>().AsMultiInstance();
			container.Register<MapActivity, GarmeroMapActivity>().AsMultiInstance();
			container.Register<ListViewMapActivity, GarmeroListViewMapActivity>().AsMultiInstance();
			container.Register<ThanksActivity, GarmeroThanksActivity>().AsMultiInstance();
		}
	}
}
