/*
 * Profile screen for a signed-in user. A FragmentTabHost shows three tabs (cards, personal data
 * and password change), and each tab's fragment is placed in the realtabcontent container. The
 * header greets the saved user by name.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;
using Java.Lang;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopProfileActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.profile);
            // Setup must run before AddTab, because it links the host to the support fragment
            // manager and the content container.
            var tabHost = FindViewById<FragmentTabHost>(Android.Resource.Id.TabHost);
            tabHost.Setup(this, SupportFragmentManager, Resource.Id.realtabcontent);

            tabHost.AddTab(tabHost.NewTabSpec(CoffeeShopConst.Cards).SetIndicator(CreateIndicator(GetString(Resource.String.profile_card_text))), Class.FromType(typeof(MyCardsFragment)), null);
            tabHost.AddTab(tabHost.NewTabSpec(CoffeeShopConst.PersonalData).SetIndicator(CreateIndicator(GetString(Resource.String.profile_personal_data_text))), Class.FromType(typeof (ChangePersonalDataFragment)), null);
            tabHost.AddTab(tabHost.NewTabSpec(AppConst.CharacteristicsTabSpec).SetIndicator(CreateIndicator(GetString(Resource.String.profile_new_password_text))), Class.FromType(typeof (ChangePasswordFragment)), null);
            
            // Expects a saved user; its Name is put into the localized greeting format.
            var user = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(this);
            AddPageHeader(string.Format(GetString(Resource.String.header_hello_text), user.Name));
        }

        /// <summary>
        /// Each tab gets its own newly inflated profile_tab view whose label is set to the given
        /// text.
        /// </summary>
        private View CreateIndicator(string text)
        {
            View view =
                   LayoutInflater.Inflate(
                       Resource.Layout.profile_tab, null);


            TextView tv = view.FindViewById<TextView>(Resource.Id.tabText);
            tv.Text = text;
            return view;
        }
    }
}
