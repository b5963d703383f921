/*
 * Start screen that shows banners in a Gallery and opens the catalog, sale catalog or lookbook
 * from buttons. Click handlers are bound by Cheeseknife through InjectOnClick attributes after
 * base creation. The two catalog buttons share RunCategoryActivtiy and differ only in category id
 * and title.
 */
using Android.Widget;
using Android.App;
using Meldevo.UI.Base.GoogleAndroid;
using static Android.Widget.AdapterView;
using Com.Lilarcor.Cheeseknife;
using System;
using System.Linq;
using Android.Content;

namespace Meldevo.Concept.GoogleAndroid
{
	[Activity]
	public sealed class ConceptStartActivtity : StartActivity
	{
		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);			

			// Injection looks views up by id, so the start layout must already be set when this
			// runs.
			Cheeseknife.Inject(this);
		}

		[InjectOnClick(Resource.Id.catalogButton)]
		private void CatalogButtonClick(object sender, EventArgs e)
		{
            RunCategoryActivtiy(ConceptSettings.MainCatalogCategoryId, GetString(Resource.String.catalog_text));
        }

		[InjectOnClick(Resource.Id.lookbookButton)]
		private void LookbookButtonClick(object sender, EventArgs e)
		{
			StartActivity(typeof(ConceptLookbookActivity));
		}

		[InjectOnClick(Resource.Id.SaleButton)]
		private void SaleButtonClick(object sender, EventArgs e)
        {
            RunCategoryActivtiy(ConceptSettings.SaleCatalogCategoryId, GetString(Resource.String.sale_text));
		}

        private void RunCategoryActivtiy(long categoryId, string categoryName)
        {
            // Uses the first configured orientation type, and passes the category id as a string.
            var intent = IntentUtils.GetCatalogIntent(
                this, LocalSettings.GetOrientationTypes.First(), 
                categoryId.ToString(), categoryName);
            StartActivity(intent);
        }

        protected override void CustomizeActivity()
		{
			SetContentView(Resource.Layout.start);

			// Banners load asynchronously into the Gallery after the layout is set.
			var bannerLayout = FindViewById<Gallery>(Resource.Id.bannersLayout);
			GetBannersAsync(bannerLayout);
		}
	}
}
