/*
 * Registration screen that specializes the generic RegistrationActivity for CoffeeShopUserModel.
 * Fields marked for view injection hold the gender and children spinners, the login and password
 * boxes and two opt-in checkboxes. On create, both spinners are filled from string-array
 * resources. On register, the widget values are copied into the model and any collected error text
 * is shown as an alert. Otherwise the model goes to the base class to be submitted.
 */
using System;
using System.Text;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid.Controls;
using Com.Lilarcor.Cheeseknife;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopRegistrationActivity : RegistrationActivity<CoffeeShopUserModel>
    {
        [InjectView(Resource.Id.spinner_gender)]
        private Spinner _genderSpinner;

        [InjectView(Resource.Id.spinner_children)]
        private Spinner _childrenSpinner;

        [InjectView(Resource.Id.textbox_login)]
        private EditText _loginEditText;

        [InjectView(Resource.Id.textbox_password)]
        private EditText _passwordEditText;

        [InjectView(Resource.Id.checkbox_email)]
        private CheckBox _emailCheckBox;

        [InjectView(Resource.Id.checkbox_coupon)]
        private CheckBox _couponCheckBox;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AddPageHeader(GetString(Resource.String.registration_header));
            _genderSpinner.Adapter = CoffeeShopSpinnerAdapter.CreateFromResources(this, Resource.Array.gender_array);
            _childrenSpinner.Adapter = CoffeeShopSpinnerAdapter.CreateFromResources(this, Resource.Array.childs_array);
        }

        protected override void OnRegisterClicked(RegisterActivityModel<CoffeeShopUserModel> registerModel)
        {
            CoffeeShopUserModel userModel = registerModel.User;
            // Spinner positions start at zero, so adding one stores the gender 1-based: the first
            // item gives 1, the second gives 2.
            userModel.Gender = _genderSpinner.SelectedItemPosition + 1;
            userModel.Login = _loginEditText.Text;
            userModel.Password = _passwordEditText.Text;
            // True only when the first children option is selected; any other position stores
            // false.
            userModel.Childrens = _childrenSpinner.SelectedItemPosition == 0;
            userModel.Spam = _emailCheckBox.Checked;
            userModel.Kupon = _couponCheckBox.Checked;

            StringBuilder errorStringBuilder = new StringBuilder();

            // Markup is stripped, and a blank or whitespace-only result means there is nothing to
            // report.
            var neInput = StringExtensions.HtmlClear(errorStringBuilder.ToString());

            if (!String.IsNullOrWhiteSpace(neInput))
            {
                new CustomAlert(this, neInput, positiveButtonCode: null).Show(SupportFragmentManager, "alertBuilder");
                return;
            }

            // The base class performs the actual registration with the model filled in above.
            base.OnRegisterClicked(registerModel);
        }
    }
}
