/*
 * Collects the customer's contact and delivery details before checkout. Setup reads the delivery
 * type from the intent and loads the saved basket. It binds the form fields and fills them from
 * the basket, then from the logged-in user's profile. It also fetches the region's delivery price
 * asynchronously. Pressing order validates every field into one message: if errors exist a dialog
 * shows them, otherwise the form is copied into the basket, saved, and the thanks screen is
 * started. Most steps are virtual so subclasses can change the layout, the fields and the
 * validation.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class UserDataActivity : BaseActivity
    {
        protected Button _orderButton;
        private TextView _regionInfoTextView;

        public BasketModel Basket { get; set; }
        public EditText NameEditText { get; set; }
        public EditText PhoneEditText { get; set; }
        public EditText EmailEditText { get; set; }
        public EditText DeliveryAddressEditText { get; set; }
        public EditText CommentEditText { get; set; }
        public EditText PromoCodeEditText { get; set; }
        public TextView DeliveryInfoTextView { get; set; }
        protected DeliveryType DeliveryTypeValue { get; set; }

        protected bool IsAddressVisible { get; set; }

        /// <summary>
        /// A subclass may swap the layout, but InitControls looks up its ids and uses the results
        /// without null checks.
        /// </summary>
        protected virtual int LayoutId => Resource.Layout.UserDataLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            OnCreateCustomize();
        }

        protected virtual void OnCreateCustomize()
        {
            SetContentView(LayoutId);
            // 1 is the default when the intent carries no delivery type.
            DeliveryTypeValue = (DeliveryType)Intent.GetIntExtra(AppConst.DeliveryKey, 1);
            // GetPageHeader reads DeliveryTypeValue, so the delivery type must be set before this
            // line.
            AddPageHeader(GetPageHeader());
            Basket = BasketHelper.Basket(this);
            // InitControls must run first because RunAdditionalFunctional writes into the fields
            // it finds.
            InitControls();
            RunAdditionalFunctional();
        }

        protected virtual void InitControls()
        {
            _orderButton = FindViewById<Button>(Resource.Id.orderButton);
            _orderButton.Click += OnOrderButtonClick;
            NameEditText = FindViewById<EditText>(Resource.Id.nameEditText);
            CreatePhoneControl();
            EmailEditText = FindViewById<EditText>(Resource.Id.mailEditText);
            DeliveryAddressEditText = FindViewById<EditText>(Resource.Id.deliveryAddressEditText);
            _regionInfoTextView = FindViewById<TextView>(Resource.Id.regionInfoTextView);
            DeliveryInfoTextView = FindViewById<TextView>(Resource.Id.deliveryInfoTextView);
            CommentEditText = FindViewById<EditText>(Resource.Id.commentEditText);
            PromoCodeEditText = FindViewById<EditText>(Resource.Id.promoCodeEditText);
            // This must come after DeliveryAddressEditText is found, because it sets that field's
            // visibility.
            SetDeliveryAddressVisisbility();
            PromoCodeEditText.Visibility = LocalSettings.UsePromoCode ? ViewStates.Visible : ViewStates.Gone;
        }

        protected virtual void CreatePhoneControl()
        {
            PhoneEditText = FindViewById<EditText>(Resource.Id.phoneEditText);
            PhoneEditText.AddTextChangedListener(new CustomPhoneNumberFormattingTextWatcher());
        }

        protected virtual void RunAdditionalFunctional()
        {
            // Basket values go in first, so for a logged-in user the profile's name, phone and
            // email overwrite them, while the address stays from the basket.
            CheckBasketData(Basket);
            CheckUserInfoData();
            CheckRegionInfo();
            GetDeliveryInfo();
        }

        protected virtual string GetPageHeader() => LocalSettings.DeliveryNames(this)[DeliveryTypeValue].ToUpper();

        protected void CheckBasketData(BasketModel basket)
        {
            SetUserNameFromBasket(basket);
            PhoneEditText.Text = basket.Phone;
            EmailEditText.Text = basket.Email;
            SetAddressText(basket);
        }

        protected virtual void CheckUserInfoData()
        {
            if (!LocalSettings.IsAuthorizationEnabled(this)) return;
            var userModel = AuthorizationHelper.GetUserModel(this);
            if (userModel == null) return;
            SetUserNameFromAuthUser(userModel);
            PhoneEditText.Text = userModel.PersonalMobile;
            EmailEditText.Text = userModel.Email;
            if (LocalSettings.HideEmailInputForAuthorizedUser)
            {
                EmailEditText.Visibility = ViewStates.Gone;
            }
        }

        protected virtual void CheckRegionInfo()
        {
            if (!LocalSettings.IsSelectRegionEnabled(this)) return;
            var additionalMessage = GetString(Resource.String.additionalDeliveryText);
            // Example: if the additional text is non-empty and the type is not InStore, the format
            // becomes the city text, a period and the additional text, and the region name is then
            // formatted into it.
            var regionInfo = !string.IsNullOrEmpty(additionalMessage) && DeliveryTypeValue != DeliveryType.InStore
                ? $"{GetString(Resource.String.selectedCityFormatted)}. {additionalMessage}"
                : GetString(Resource.String.selectedCityFormatted);
            _regionInfoTextView.Visibility = ViewStates.Visible;
            _regionInfoTextView.Text = string.Format(regionInfo, LocalSettings.Region(this).Name);
        }

        protected virtual async void GetDeliveryInfo()
        {
            DeliveryInfo deliveryInfo = new DeliveryInfo();

            StartProgress();
            try
            {
                // If this call throws, deliveryInfo keeps the new model created above, and the
                // price logic below still runs on it.
                deliveryInfo = await DeliveryInfo.GetDeliveryInfoAsync(
                    LocalSettings.CompanyId,
                    LocalSettings.Region(this).Id,
                    DeliveryTypeValue);
            }
            catch (Exception e)
            {
                HandleException(this, e);
            }
            EndProgress();

            try
            {
                string deliveryInfoText;
                // The basket carries only the price charged now, so an earlier charge is dropped.
                Basket.DeliveryPrice = 0;
                if (deliveryInfo.HasPrice)
                {
                    // Example: with FreePrice 1000, a FullPrice of 1200 shows free shipping and
                    // charges nothing. A FullPrice of exactly 1000 is charged, because the test is
                    // strictly greater.
                    if (deliveryInfo.HasFreePrice && Basket.FullPrice > deliveryInfo.FreePrice)
                        deliveryInfoText = GetString(Resource.String.freeShipping);
                    else
                    {
                        deliveryInfoText = string.Format(GetString(Resource.String.deliveryPriceFormatted), deliveryInfo.Price.StringPrice());
                        // The delivery price is written to the basket only when it is charged.
                        Basket.DeliveryPrice = deliveryInfo.Price;
                    }
                }
                else
                {
                    deliveryInfoText = GetString(Resource.String.defaultDeliveryMessage);
                }

                // By the time this returns, Basket.DeliveryPrice has already been set above.
                if (DeliveryAddressEditText == null) return;
                DeliveryInfoTextView.Visibility = ViewStates.Visible;
                DeliveryInfoTextView.Text = deliveryInfoText;

                if (Intent.HasExtra(AppConst.ShopKey))
                {
                    // For pickup at a shop picked on the shop screen the text is replaced with the
                    // delivery name and the shop name from the intent.
                    var tinyShop = TinyShop.Deserialize(Intent.GetStringExtra(AppConst.ShopKey));
                    DeliveryInfoTextView.Text = LocalSettings.DeliveryNames(this)[DeliveryTypeValue] + $": {tinyShop.ShopName}";
                }
            }
            catch (Exception e)
            {
                HandleException(this, e);
            }
        }

        public virtual void OnOrderButtonClick(object sender, EventArgs e)
        {
            // The thanks screen is started by type with no extras, so it creates the order from
            // the basket saved in ChangeAndVerifyBasketAndOrder.
            if (ChangeAndVerifyBasketAndOrder()) StartActivity(TinyIoCContainer.Current.Resolve<ThanksActivity>().GetType());
        }


        protected virtual bool ChangeAndVerifyBasketAndOrder()
        {
            var sb = new StringBuilder();
            DoValidation(sb);
            var errorMessage = sb.ToString();
            // Each validator appends its message to sb, so any non-blank text means at least one
            // field failed, and nothing is saved.
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                CreateValidationDialog(errorMessage)
                    .Show(SupportFragmentManager, "alertBuilder");
                return false;
            }

            // The basket is saved only after validation passes, so the thanks screen loads the
            // data just entered.
            SetDataToBasket();
            BasketHelper.Save(Basket, this);
            UpdateBasketCount();
            return true;
        }

        protected virtual void SetDataToBasket()
        {
            SetBasketUserName();
            Basket.Phone = PhoneEditText.Text;
            Basket.Email = EmailEditText.Text;
            Basket.PromoCode = PromoCodeEditText.Text;
            SetDeliveryAddressToBakset();
            // A shop picked on an earlier screen is passed in the intent, and its id is stored on
            // the basket.
            if (Intent.HasExtra(AppConst.ShopKey))
            {
                var tinyShop = TinyShop.Deserialize(Intent.GetStringExtra(AppConst.ShopKey));
                Basket.CompanyShopID = tinyShop.ShopId;
            }
            if (LocalSettings.IsAuthorizationEnabled(this))
            {
                var userModel = AuthorizationHelper.GetUserModel(this);
                // If no user model is found, the token is set to null.
                Basket.Token = userModel?.Token;
            }
            Basket.Comment = CommentEditText.Text;
            Basket.DeliveryType = DeliveryTypeValue;
        }

        protected virtual void DoValidation(StringBuilder sb)
        {
            ValidateUserName(sb);
            InputValidators.AddErrorMessage(InputValidators.ValidatePhone(PhoneEditText.Text, true), sb);
            // An email field hidden for an authorized user is not validated.
            if (EmailEditText.Text != null && EmailEditText.Visibility != ViewStates.Gone)
                InputValidators.AddErrorMessage(InputValidators.ValidateEmailAdress(EmailEditText.Text, false), sb);
            // The address is validated only when it is visible, which matches
            // SetDeliveryAddressToBakset copying it only then.
            if (DeliveryAddressEditText != null && DeliveryAddressEditText.Visibility == ViewStates.Visible)
                ValidateDeliveryAddress(sb);
        }

        protected Android.Support.V4.App.DialogFragment CreateValidationDialog(string message)
        {
            // Modern apps get the fragment OK dialog; the others get the CustomAlert with a single
            // OK button whose handler does nothing.
            if (LocalSettings.IsModernApp)
                return OkDialog.NewInstance(GetString(Resource.String.error), message, null);
            return new CustomAlert(this, message, false, null, Resource.String.ok, delegate { });

        }

        protected virtual void SetUserNameFromAuthUser(UserModel user)
        {
            NameEditText.Text = user.Name;
        }
        protected virtual void SetUserNameFromBasket(BasketModel basket)
        {
            NameEditText.Text = basket.UserName;
        }

        protected virtual void SetBasketUserName()
        {
            Basket.UserName = NameEditText.Text;
        }

        protected virtual void ValidateUserName(StringBuilder sb)
        {
            InputValidators.AddErrorMessage(InputValidators.ValidateUserName(NameEditText.Text), sb);
        }

        protected virtual void SetDeliveryAddressVisisbility()
        {
            // Only home delivery, taxi and vending-machine orders ask for an address. For other
            // types the field is hidden, so it is neither validated nor saved.
            IsAddressVisible = DeliveryTypeValue == DeliveryType.Homedelivery || DeliveryTypeValue == DeliveryType.Taxi ||
                               DeliveryTypeValue == DeliveryType.VendingMachine;
            DeliveryAddressEditText.Visibility = IsAddressVisible ? ViewStates.Visible : ViewStates.Gone;
        }

        protected virtual void SetAddressText(BasketModel basket)
        {
            DeliveryAddressEditText.Text = basket.Address;
        }

        protected virtual void SetDeliveryAddressToBakset()
        {
            // When the field is hidden, the basket keeps the address it already had.
            if (DeliveryAddressEditText.Visibility == ViewStates.Visible)
                Basket.Address = DeliveryAddressEditText.Text;
        }

        protected virtual void ValidateDeliveryAddress(StringBuilder sb)
        {
            InputValidators.AddErrorMessage(InputValidators.ValidateUserAddress(DeliveryAddressEditText.Text), sb);
        }
        }
}
