/*
 * Login screen built on the shared LogInActivity. It adds a header and an underlined
 * forgot-password link, checks that a login was typed, then authenticates through the user model's
 * Auth call. On success it saves the returned user, opens the profile, tells auth observers and
 * closes itself. A server error or a thrown exception shows an alert instead. Registration is
 * started for a result, so a finished sign-up also closes this screen.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public sealed class CoffeeShopLogInActivity : LogInActivity
	{
        /// <summary>
        /// Request code that OnActivityResult matches to recognise a return from the registration
        /// screen.
        /// </summary>
        private const int RegistrationActivityCode = 1;

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			AddPageHeader(GetString(Resource.String.login_text));

            Button button = FindViewById<Button>(Resource.Id.forgot_pass);
            // OR-ing keeps the button's existing paint flags and only adds underlining.
            button.PaintFlags |= PaintFlags.UnderlineText;
            button.Click += Button_Click;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(CoffeeForgotPasswordActivity));
        }

        protected override async void OnSubmitButtonClick(object sender, EventArgs e)
		{
		    var model = new CoffeeShopUserModel
		    {
		        Login = this.FindViewById<TextView>(Resource.Id.textbox_username).Text,
                Password = this.FindViewById<TextView>(Resource.Id.textbox_password).Text,
            };
            var errorStringBuilder = new StringBuilder();
            // Only the login is checked; an empty password goes on to the server.
            InputValidators.AddErrorMessage(InputValidators.NotNullValidate(model.Login, GetString(Resource.String.validator_message_login)), errorStringBuilder);
		    // Markup is stripped from the collected messages, so a blank or whitespace-only result
		    // means there are no errors.
		    var errorString = errorStringBuilder.ToString().HtmlClear();

            if (!string.IsNullOrWhiteSpace(errorString))
            {
                new CustomAlert(this, errorString, positiveButtonCode: () => { }).Show(SupportFragmentManager, "alertBuilder");
                return;
            }

            ProgressDialog.Set();

		    try
		    {
                var user = await model.Auth();
                // A reply with Error set still counts as a completed call; its Message is shown as
                // it is.
                if (user.Error)
                {
                    new CustomAlert(this, user.Message, positiveButtonCode: () => { }).Show(SupportFragmentManager, "alertBuilder");
                }
                else
                {
                    AuthorizationHelper.SaveUserInfo<CoffeeShopUserModel>(this, user);
                    StartActivity(typeof(CoffeeShopProfileActivity));
                    // Observers learn of the login only after the user has been saved, so they can
                    // read the stored model.
                    AuthStateChangedSubject.GetInstance().NotifyObservers(true);
                    Finish();
                }
            }
		    catch (Exception)
		    {
                // Any exception from the request, including network failures, ends up in this
                // generic login-failed alert.
                new CustomAlert(this, LocalSettings.LoginFailedMessage, positiveButtonCode: () => { }).Show(SupportFragmentManager, "alertBuilder");
		    }

            // Reached after both success and failure, because the exception is caught above, so
            // the progress dialog is always closed.
            ProgressDialog.Close();
        }

        protected override void OnRegisterClick(object sender, EventArgs e)
        {
            StartActivityForResult(typeof(CoffeeShopRegistrationActivity), RegistrationActivityCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Both the code and Result.Ok must match; a cancelled registration leaves the login
            // screen open.
            if (resultCode == Result.Ok && requestCode == RegistrationActivityCode)
            {
                Finish();
            }
        }
    }
}
