using System;
using System.Text;
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Registration form: name, e-mail, phone and a password typed twice. A registered user is
    /// stored as signed in and the screen closes with Result.Ok.
    /// </summary>
    [Activity]
    public class RegistrationActivity : BaseActivity
    {
        /// <summary>
        /// Set before OnCreate to leave the page header to the subclass.
        /// </summary>
        protected bool IsTitle { get; set; } = true;

        protected ProgressDialog ProgressDialog { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RegistrationLayout);
            ProgressDialog = new ProgressDialog(this);

            if (IsTitle)
            {
                AddPageHeader(GetString(Resource.String.registerTitle));
            }

            FindViewById<Button>(Resource.Id.submitButton).Click += OnSubmitButtonClick;
        }

        public virtual void OnSubmitButtonClick(object sender, EventArgs e)
        {
            var user = new UserModel
            {
                Name = FindViewById<EditText>(Resource.Id.nameEditText).Text,
                Email = FindViewById<EditText>(Resource.Id.emailEditText).Text,
                PersonalMobile = FindViewById<EditText>(Resource.Id.phoneEditText).Text,
                Password = FindViewById<EditText>(Resource.Id.passwordEditText).Text,
            };
            user.Login = user.Email;

            var errorMessage = new StringBuilder();
            InputValidators.AddErrorMessage(InputValidators.ValidateUserName(user.Name), errorMessage);
            InputValidators.AddErrorMessage(InputValidators.ValidateEmailAdress(user.Email), errorMessage);
            InputValidators.AddErrorMessage(InputValidators.ValidatePhone(user.PersonalMobile), errorMessage);
            InputValidators.AddErrorMessage(InputValidators.ValidatePassword(user.Password), errorMessage);
            InputValidators.AddErrorMessage(AndroidValidators.ValidatePasswords(user.Password, FindViewById<EditText>(Resource.Id.repasswordEditText).Text), errorMessage);
            // Messages may carry HTML markup, so the emptiness check runs on the cleared text.
            var errorText = errorMessage.ToString().HtmlClear();
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                new CustomAlert(this, errorText, false, null, Resource.String.ok, () => { }).Show(SupportFragmentManager, "alertBuilder");
                return;
            }

            Register(user);
        }

        /// <summary>
        /// Sends the user to the shop; the server's answer is saved as the signed-in user, or its
        /// message is shown.
        /// </summary>
        protected async void Register(UserModel user)
        {
            user.CompanyID = LocalSettings.CompanyId;
            ProgressDialogExtension.Set(ProgressDialog);
            UserModel result = null;
            try
            {
                result = await user.Register();
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }
            ProgressDialogExtension.Close(ProgressDialog);

            if (result != null && result.IsUserLoggedIn)
            {
                AuthorizationHelper.SaveUserInfo(this, result);
                AuthStateChangedSubject.GetInstance().NotifyObservers(true);
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                this.ShowMessageDialog(result?.Message ?? GetString(Resource.String.error));
            }
        }
    }
}
