/*
 * Lets a signed-in user register a discount card with its number and PIN. OnCreate sets up the
 * page and loads the stored user model. SubmitClick runs IsValid first, then posts a
 * RegisterCardRequestModel built from the card fields and that model. On success it marks the user
 * as having a card, saves the model and sets an OK result carrying CardHasAdded; on a server error
 * it shows the server's message.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Meldevo.Core;
using Meldevo.UI.Base;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopRegisterCardActivity : BaseActivity
    {
        /// <summary>
        /// Loaded in OnCreate; it is sent with the request and updated after a successful
        /// registration.
        /// </summary>
        CoffeeShopUserModel _userModel;

        [InjectView(Resource.Id.CardNumberRegisterCard)] EditText _cardNumber;

        [InjectView(Resource.Id.PinCodeRegisterCard)] EditText _pinCode;

        /// <summary>
        /// A container view; the actual CheckBox is looked up inside it during validation.
        /// </summary>
        [InjectView(Resource.Id.RulesCheckBoxRegisterCard)] Android.Views.View _rulesCheckBox;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RegisterCardLayout);
            AddPageHeader(GetString(Resource.String.RegisterCardTitle));
            Cheeseknife.Inject(this);
            _userModel = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(this);
        }

        [InjectOnClick(Resource.Id.RulesTextRegisterCard)]
        void OnRulesClick(object sender, EventArgs e)
        {
            PageActivity.StartPageActivity(CoffeeShopConst.AgreementId, GetString(Resource.String.CoffeeShopTitle_Agreement), this);
        }

        [InjectOnClick(Resource.Id.RegisterButton)]
        async void SubmitClick(object sender, EventArgs e)
        {
            // When validation fails, nothing is sent and no progress is shown.
            if (!IsValid())
                return;

            StartProgress();

            var requestData = new RegisterCardRequestModel(CoffeeShopConst.DiscountCardRegisterId,
                _pinCode.Text, _cardNumber.Text, _userModel);

            var result =
                await WebServiceAsyncAwait<ResponceBaseModel>.Post(CoffeeShopUrl.RegisterCoffeeShopCard,
                    requestData);

            EndProgress();

            if (result != null && result.Error)
            {
                // Unlike the other failure paths, this one shows the message returned by the
                // server.
                this.ShowMessageDialog(string.Format("{0}\n{1}", GetString(Resource.String.Error_Request), result.Message));
                return;
            }

            if (result != null && !result.Error)
            {
                this.ShowMessageDialog(string.Format("{0}\n{1}", GetString(Resource.String.RegisterCardInformation),
                  GetString(Resource.String.RegisterCardInformationCard)));

                _userModel.HasCard = true;
                AuthorizationHelper.SaveUserInfo<CoffeeShopUserModel>(this, _userModel);
                // The cards tab reloads its list when this screen closes.
                SetResult(Result.Ok, new Android.Content.Intent().PutExtra(CoffeeShopConst.CardHasAdded, true));
                return;
            }

            // Reached only when no result came back at all.
            this.ShowMessageDialog(GetString(Resource.String.Error_Request));
        }

        /// <summary>
        /// Checks all three inputs before reporting anything, so a single dialog lists every
        /// problem, one per line. A card number or PIN made only of whitespace counts as empty.
        /// </summary>
        bool IsValid()
        {
            var cardNumber = _cardNumber.Text;
            var pin = _pinCode.Text;
            var rulesChecked = _rulesCheckBox.FindViewById<CheckBox>(Resource.Id.CheckBoxImg).Checked;

            var errorMessage = new StringBuilder();

            if (string.IsNullOrWhiteSpace(cardNumber))
                errorMessage.AppendLine(GetString(Resource.String.RequestFieldCardNumber));

            if (string.IsNullOrWhiteSpace(pin))
                errorMessage.AppendLine(GetString(Resource.String.RequestFieldPinMustBeField));

            if (!rulesChecked)
                errorMessage.AppendLine(GetString(Resource.String.RequestFieldCheckBoxMustBeCheckedRules));

            string resultString = errorMessage.ToString();
            // The builder stays empty only when every check passed.
            if (!string.IsNullOrWhiteSpace(resultString))
            {
                this.ShowMessageDialog(resultString);
                return false;
            }

            return true;
        }
    }
}
