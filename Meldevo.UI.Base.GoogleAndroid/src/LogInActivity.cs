/*
 * Runs the sign-in screen. It validates the login and password, sends them with the company ID as
 * an auth request, stores the returned user and opens the catalogue activity. Registration and the
 * skip button lead to the same catalogue, but registration only does so when it returns Ok. Each
 * target activity is resolved from the TinyIoC container and started by its runtime type, so a
 * registered subclass takes the place of the default.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Core;
    using TinyIoC;

    [Activity]
    public class LogInActivity : BaseActivity
    {
        /// <summary>
        /// This request code ties the registration result back to this activity in
        /// OnActivityResult.
        /// </summary>
        private const int RegistrationCode = 1;

        /// <summary>
        /// Created once in OnCreate, then shown and closed around each auth request.
        /// </summary>
        protected ProgressDialog ProgressDialog { get; set; }

        /// <summary>
        /// Called when the activity is starting.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.LogInLayout);
            ProgressDialog = new ProgressDialog(this);

            FindViewById<Button>(Resource.Id.registerButton).Click += OnRegisterClick;
            FindViewById<Button>(Resource.Id.withoutLoginButton).Click += OnWithoutLoginButtonClick;
            FindViewById<Button>(Resource.Id.submitButton).Click += OnSubmitButtonClick;

            // Keeps the soft keyboard hidden when the screen opens, even though the layout holds
            // edit fields.
            Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
        }

        protected virtual void OnRegisterClick(object sender, EventArgs e)
        {
            // Started for a result so OnActivityResult can tell a finished registration from a
            // cancelled one.
            StartActivityForResult(TinyIoCContainer.Current.Resolve<RegistrationActivity>().GetType(), RegistrationCode);
        }

        /// <summary>
        /// Registration signs the new user in, so the catalogue opens as after a login.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == RegistrationCode && resultCode == Result.Ok)
            {
                StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            }
        }

        private void OnWithoutLoginButtonClick(object sender, EventArgs e)
        {
            StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
        }

        protected virtual async void OnSubmitButtonClick(object sender, EventArgs e)
        {
            var auth = new AuthUserModel();
            auth.CompanyID = LocalSettings.CompanyId;

            var login = FindViewById<TextView>(Resource.Id.loginEditText);
            auth.Login = login.Text;
            auth.Password = FindViewById<TextView>(Resource.Id.passwordEditText).Text;

            var errorMessage = new System.Text.StringBuilder();
            // Each validator's message is appended to one builder, so login and password problems
            // appear together in a single alert.
            InputValidators.AddErrorMessage(InputValidators.NotNullValidate(auth.Login, login.Hint.ToLower()), errorMessage);
            InputValidators.AddErrorMessage(InputValidators.ValidatePassword(auth.Password, true), errorMessage);
            // HtmlClear is applied to the collected messages. An empty or whitespace result means
            // every check passed and the request goes ahead.
            var errorText = errorMessage.ToString().HtmlClear();
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                new CustomAlert(this, errorText, false, null, Resource.String.ok, () => { }).Show(SupportFragmentManager, "alertBuilder");
                return;
            }

            // The dialog is shown only after validation passes, so the early return above never
            // leaves it open.
            ProgressDialogExtension.Set(ProgressDialog);

            // Any exception from the request is reported, and execution always reaches the dialog
            // close below.
            try
            {
                var result = await auth.Auth();

                // A refusal from the server comes back as a result with Error set, not as an
                // exception, and its Message is shown as given.
                if (result.Error)
                {
                    new CustomAlert(this, result.Message, false, null, Resource.String.ok, () => { }).Show(SupportFragmentManager, "alertBuilder");
                }
                else
                {
                    // The user is saved before the catalogue starts, so any later
                    // AuthorizationHelper.GetUserModel call finds it.
                    AuthorizationHelper.SaveUserInfo(this, result);

                    StartActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
                }
            }
            catch (Exception)
            {
                // Any thrown exception, network or otherwise, gets the same fixed
                // LoginFailedMessage instead of its own text.
                new CustomAlert(this, LocalSettings.LoginFailedMessage, false, null, Resource.String.ok, () => { }).Show(SupportFragmentManager, "alertBuilder");
            }

            ProgressDialogExtension.Close(ProgressDialog);
        }
    }
}
