/*
 * Shows the text of a received push message and offers a button that opens the category catalog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
	public class PushActivity : BaseActivity
    {
        /// <summary>
        /// Shows the push text passed in the intent extra.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PushLayout);
            SetCustomTitle(true);

            FindViewById<TextView>(Resource.Id.textView).Text = Intent.GetStringExtra(LocalSettings.PushKey);

			FindViewById<Button>(Resource.Id.goToCatalogButton).Click += OnGoToCatalogButtonClick;

        }

		protected virtual void OnGoToCatalogButtonClick(object sender, EventArgs e)
		{
			// The activity class is the runtime type of the instance the container resolves for
			// CategoryActivity, so a registered subclass opens instead of the base class.
			StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
		}
    }
}
