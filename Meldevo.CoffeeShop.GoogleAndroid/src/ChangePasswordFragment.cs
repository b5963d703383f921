/*
 * Lets a signed-in user change their password from a profile tab. The three password boxes are
 * bound to the inflated view when it is created and released when it is destroyed. Tapping change
 * checks that all boxes are filled and that the two new entries match. It then posts the saved
 * user's token with the new password and shows the server's answer in a dialog. The logout button
 * hands off to the base class.
 */
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using System;
using System.Threading.Tasks;
using Android.OS;
using Com.Lilarcor.Cheeseknife;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
	public sealed class ChangePasswordFragment : ProfileFragment
	{
		[InjectView(Resource.Id.oldPassword)]
		private EditText _oldPassword;
		[InjectView(Resource.Id.newPassword)]
		private EditText _newPassword;
		[InjectView(Resource.Id.repeatNewPassword)]
		private EditText _repeatPassword;

		private CoffeeShopUserModel _user;

        /// <summary>
        /// Reads the saved user from the hosting activity on first access and caches it for the
        /// rest of the fragment's life.
        /// </summary>
        private CoffeeShopUserModel User
        {
            get
            {
                if (_user == null)
                {
                    _user = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(Activity);
                }
                return _user;
            }
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.change_password, null);
            Cheeseknife.Inject(this, view);
			return view;
		}
	
        [InjectOnClick(Resource.Id.changePass)]
        private void OnChangeClick(object sender, EventArgs e)
		{
		    // The emptiness check comes first, so a blank box reports the empty-password message
		    // rather than a mismatch.
		    if (_oldPassword.Text.IsEmpty() ||
                _newPassword.Text.IsEmpty() ||
                _repeatPassword.Text.IsEmpty())
		    {
                this.Activity.ShowMessageDialog(GetString(Resource.String.validator_password_empty));
		        return;
		    }

		    if (_newPassword.Text != _repeatPassword.Text)
		    {
                this.Activity.ShowMessageDialog(GetString(Resource.String.validator_repeat_password));
		        return;
		    }

            // The request carries only the token and the new password; the old password box is
            // checked for emptiness but never sent.
            var user = 
                    new CoffeeShopUserModel
					{
                        Token = this.User.Token,
						Password = _newPassword.Text
					};

			SendNewPassword(user);
        }

		[InjectOnClick(Resource.Id.logOut)]
		private void OnExitClick(object sender, EventArgs e)
		{
			Logout();
        }

		private async Task SendNewPassword(CoffeeShopUserModel userModel)
		{
		    var responce = await WebServiceAsyncAwait<ResponceBaseModel>.Post(CoffeeShopUrl.ChangePassword, userModel);
		    // A null response shows nothing. Otherwise the Error flag picks between the
		    // server-error text and the success text.
		    if (responce != null)
		    {
		        var message =responce.Error
		            ? GetString(Resource.String.registration_error_centralserver_text)
		            : GetString(Resource.String.changepassword_succes_text);
                Activity.ShowMessageDialog(message);
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
			// Clears the injected fields after base teardown so they no longer point at the
			// destroyed view hierarchy.
			Cheeseknife.Reset(this);
        }
    }
}
