/*
 * Shows a portrait-only screen with two tabs: a description tab and a size-chart tab. The
 * description tab gets the product key and description text from this activity's intent as
 * fragment arguments. The size-chart tab gets no arguments.
 */
using System;
using Android.App;
using Android.OS;

using Android.Views;
using Android.Widget;
using Android.Webkit;

using Android.Support.V4.App;
using Android.Content.PM;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;


namespace Meldevo.Concept.GoogleAndroid
{
	[Activity]
	public sealed class ConceptInfoTabActivity : BaseActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.conceptProductTabLayout);
			// Orientation is locked after the layout is set, so this screen never rotates.
			RequestedOrientation = ScreenOrientation.Portrait;

			AddPageHeader (Intent.GetStringExtra (AppConst.ProductNameKey));

			var productKey = Intent.GetStringExtra (AppConst.ProductKey);
			var description = Intent.GetStringExtra (AppConst.DescriptionKey);

			var fragmentTabHost = FindViewById<FragmentTabHost> (Android.Resource.Id.TabHost);
			// Setup must run before any AddTab; it binds the tabs to the realtabcontent container
			// through the support fragment manager.
			fragmentTabHost.Setup (this, SupportFragmentManager, Resource.Id.realtabcontent);
			var bundleArgs = new Bundle ();
			bundleArgs.PutString (AppConst.ProductKey, productKey);
            bundleArgs.PutString (AppConst.DescriptionKey, description);
            fragmentTabHost.AddTab (fragmentTabHost.NewTabSpec ("description")
				.SetIndicator (CreateIndicator (GetString (Resource.String.Description))),
				Java.Lang.Class.FromType (typeof(DescriptionFragment)), bundleArgs);
			// No arguments bundle is passed, so SizeChartFragment's Arguments is null.
			fragmentTabHost.AddTab (fragmentTabHost.NewTabSpec ("sizeChart")
				.SetIndicator (CreateIndicator (GetString (Resource.String.SizeChart))),
				Java.Lang.Class.FromType (typeof(SizeChartFragment)), null);
		}

		/// <summary>
		/// Inflates a separate tab view with its title set, used as the custom indicator for each
		/// tab.
		/// </summary>
		View CreateIndicator (string text)
		{
			var view = LayoutInflater.Inflate (Resource.Layout.tabLineLayout, null);
			var title = view.FindViewById<TextView> (Resource.Id.tabTitle);
			title.Text = text;
			return view;
		}
	}
}
