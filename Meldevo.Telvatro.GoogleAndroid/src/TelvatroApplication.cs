using System;

using Android.App;
using Android.Runtime;

using Meldevo.Telvatro.GoogleAndroid.Activities;
using Meldevo.UI.Base.GoogleAndroid;

using TinyIoC;

namespace Meldevo.Telvatro.GoogleAndroid
{
	[Application]
	public class TelvatroApplication : Application
	{
		/// <summary>
		/// Xamarin.Android needs this constructor to create the managed object from its Java peer.
		/// </summary>
		public TelvatroApplication(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
		{ }

		public override void OnCreate()
		{
			base.OnCreate();

			// UI.Base resolves its screens through the container, so Telvatro's own screens open in
			// their place.
			var container = TinyIoCContainer.Current;

			container.Register<CategoryActivity, TelvatroCategoryActivity>().AsMultiInstance();
			container.Register<OrderDetailsActivity, TelvatroOrderDetailsActivity>().AsMultiInstance();
		}
	}
}
