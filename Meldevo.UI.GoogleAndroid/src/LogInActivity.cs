/*
 * Runs the login screen. Login and password are checked locally first, and any messages are shown
 * in one CustomAlert. Otherwise AuthUserModel.Auth is awaited behind a progress dialog. On success
 * the user is saved, the basket is emptied and the catalog opens. NoHistory keeps the screen off
 * the back stack once the user leaves it, and the skip button goes to the catalog with a cancelled
 * result.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Text;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity(NoHistory = true)]
	public class LogInActivity : BaseActivity
    {
		public const int LoginActionCode = 1;

		private ProgressDialog _progressDialog;
		private EditText _loginEditText;
		private EditText _passwordEditText;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LogInLayout);
			SetCustomTitle(true);

			_progressDialog = new ProgressDialog(this);

            FindViewById<Button>(Resource.Id.logInButton).Click += OnLoginClick;
		    FindViewById<Button>(Resource.Id.withoutLoginbutton).Click += GoToCatalog;

			FindViewById<EditText>(Resource.Id.phoneEditText).AddTextChangedListener(new CustomPhoneNumberFormattingTextWatcher());

            _loginEditText = FindViewById<EditText>(Resource.Id.loginEditText);
            _passwordEditText = FindViewById<EditText>(Resource.Id.passwordEditText);

		    // Keeps the keyboard hidden when the screen opens, even if a field has focus.
		    Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
        }

		/// <summary>
		/// Reports Canceled to a caller that started this screen for a result before opening the
		/// catalog without logging in.
		/// </summary>
		private void GoToCatalog(object sender, EventArgs e)
		{
			SetResult(Result.Canceled);
			Finish();
			StartActivity(typeof(CategoryActivity));
		}

		private async void OnLoginClick(object sender, EventArgs e)
		{
			var authUserModel = new AuthUserModel();
			authUserModel.CompanyID = LocalSettings.CompanyID(this);
			authUserModel.Login = _loginEditText.Text;
			authUserModel.Password = _passwordEditText.Text;

		    // Each validator result is appended through AddErrorMessage; after HtmlClear, any
		    // non-blank text means at least one check failed.
		    StringBuilder messageDuilder = new StringBuilder();
		    // The field's hint, lowercased, names the field in the message.
		    InputValidators.AddErrorMessage(InputValidators.NotNullValidate(authUserModel.Login, _loginEditText.Hint.ToLower()), messageDuilder);
            InputValidators.AddErrorMessage(InputValidators.ValidatePassword(authUserModel.Password), messageDuilder);

            var validateFailMessage = StringExtensions.HtmlClear(messageDuilder.ToString());

	        if (!string.IsNullOrWhiteSpace(validateFailMessage))
		    {
                var alert = new CustomAlert(
		                this,
		                validateFailMessage,
		                false,
		                null,
		                Resource.String.ok,
		                () => { });
                alert.Show(SupportFragmentManager, "alertBuilder");
		        return;
		    }

			// Shown only after validation has passed, so an early return never leaves a dialog
			// open.
			_progressDialog.Set();
			// Any exception is caught and reported so that the progress dialog is always closed afterwards.
			try
			{
				var user = await authUserModel.Auth();
                // A null user gets the generic LoginFailedMessage; a user flagged with Error shows
                // the server's own Message.
                if ((user == null) || user.Error)
				{
					var alert = new CustomAlert(
			                this,
                            (user == null) ? LocalSettings.LoginFailedMessage : user.Message,
			                false,
			                null,
			                Resource.String.ok,
			                () => { });
                    alert.Show(SupportFragmentManager, "alertBuilder");
				}
				else
				{
					AuthorizationHelper.SaveUserInfo(this, user);

					// The stored basket is cleared and saved so items from an earlier session do
					// not carry over to the newly logged-in user.
					var basket = LocalSettings.Basket(this);
					basket.Clear();
					InternalStorage.Save(LocalSettings.BasketKey, this, basket);
		
					StartActivity(typeof(CategoryActivity));
				}
			}
			catch (Exception)
			{
				var alert = new CustomAlert(
						this,
						LocalSettings.LoginFailedMessage,
						false,
						null,
						Resource.String.ok,
						() => { });
				alert.Show(SupportFragmentManager, "alertBuilder");
			}
			_progressDialog.Close();
		}

    }
}
