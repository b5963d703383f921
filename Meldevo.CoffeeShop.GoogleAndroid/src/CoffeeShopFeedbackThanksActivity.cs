/*
 * Shows a thank-you screen after feedback. Both the on-screen button and the back key route
 * through BackToCatalog, which starts the start activity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Views;
using Meldevo.UI.Base.GoogleAndroid;
using Com.Lilarcor.Cheeseknife;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopFeedbackThanksActivity : BaseActivity
    {
		public CoffeeShopFeedbackThanksActivity() : base()
		{
		}

        #region BaseActivity

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CoffeeShop_FeedbackThanks_View);

            Cheeseknife.Inject(this);
        }

        [InjectOnClick(Resource.Id.back_to_catalog_button)]
        public void BackToCatalogClick(object sender, System.EventArgs e)
        {
            BackToCatalog();
        }

        #endregion

        #region OnBackPressed

        public override void OnBackPressed()
        {
            // The base handler runs first and then the start activity is launched, so back always
            // ends on the start screen rather than on whatever lies behind this one.
            base.OnBackPressed();

            BackToCatalog();
        }

        void BackToCatalog()
        {
            // No flags are set on the intent.
            Intent intent = new Intent(this, typeof(CoffeeShopStartActivity));
            StartActivity(intent);
        }

        #endregion
    }
}
