/*
 * Extends the checkout form with surname, patronymic and an agreement checkbox. The extra fields
 * are found after the base controls are set up. They are filled from the signed-in user or from
 * the saved basket, copied back into the basket, and checked together with the name.
 */
using System.Text;
using Android.App;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    /// <summary>
    /// Checkout form with the buyer's surname and patronymic besides the name, and the consent to
    /// the trade rules and the user agreement, which open as pages.
    /// </summary>
    [Activity]
    public sealed class ConceptUserDataActivity : UserDataActivity
    {
        /// <summary>
        /// These fields stay null until InitControls runs, and each override below reads them.
        /// </summary>
        EditText _familyEditText;
        EditText _patronymicEditText;
        CheckBox _agreeCheckBox;

        /// <summary>
        /// Sets up the base controls first, then wires the two buttons to open the trade rules and
        /// user agreement articles as pages, using their ids from ConceptSettings.
        /// </summary>
        protected override void InitControls()
        {
            base.InitControls();
            _familyEditText = FindViewById<EditText>(Resource.Id.familyEditText);
            _patronymicEditText = FindViewById<EditText>(Resource.Id.patronymicEditText);
            _agreeCheckBox = FindViewById<CheckBox>(Resource.Id.iAgreeWithTermsCheckBox);
            FindViewById<Button>(Resource.Id.tradeRulesButton).Click += (s, e) =>
                PageActivity.StartPageActivity(ConceptSettings.ArticleTradeRulesId, GetString(Resource.String.trade_rules), this);
            FindViewById<Button>(Resource.Id.agreementButton).Click += (s, e) =>
                PageActivity.StartPageActivity(ConceptSettings.ArticleUserAgreementId, GetString(Resource.String.user_agreement), this);
        }

        protected override void SetUserNameFromAuthUser(UserModel user)
        {
            base.SetUserNameFromAuthUser(user);
            _familyEditText.Text = user.Surname;
            _patronymicEditText.Text = user.Middlename;
        }

        protected override void SetUserNameFromBasket(BasketModel basket)
        {
            base.SetUserNameFromBasket(basket);
            // With no stored user, the two extra fields keep what they already held; the base call
            // still runs.
            if (basket.UserModel != null)
            {
                _familyEditText.Text = basket.UserModel.Surname;
                _patronymicEditText.Text = basket.UserModel.MiddleName;
            }
        }

        protected override void SetBasketUserName()
        {
            base.SetBasketUserName();
            // A new UserNameModel replaces whatever the base call stored, carrying the name field
            // together with the surname and patronymic.
            Basket.UserModel = new UserNameModel
            {
                Name = NameEditText.Text,
                Surname = _familyEditText.Text,
                MiddleName = _patronymicEditText.Text
            };
        }

        protected override void ValidateUserName(StringBuilder sb)
        {
            base.ValidateUserName(sb);
            InputValidators.AddErrorMessage(ConceptValidators.ValidateUserSurName(_familyEditText.Text), sb);
            InputValidators.AddErrorMessage(ConceptValidators.ValidateUserPatronymic(_patronymicEditText.Text), sb);
            // An unchecked agreement adds its message after the surname and patronymic messages,
            // so all problems are collected in one StringBuilder.
            if (!_agreeCheckBox.Checked)
                InputValidators.AddErrorMessage(GetString(Resource.String.validate_user_agreement), sb);
        }
    }
}
