/*
 * Checkout form for customer details that collects first, middle and last names but no delivery
 * address. OnCreateCustomize sets the layout, binds views with Cheeseknife, reads the delivery
 * type extra (defaulting to delivery) and loads the basket, all before initializing the controls.
 * Names flow from the signed-in user or a saved basket into the fields, and back into
 * Basket.UserModel on submit. Only the first name and surname are validated, and the address field
 * is hidden with a validation hook that does nothing.
 */
using System;
using System.Net.Security;
using System.Text;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Firebase.Analytics;
using Meldevo.Zenritor.GoogleAndroid.Extentions;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Object = Java.Lang.Object;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity(WindowSoftInputMode = SoftInput.AdjustResize)]
	public sealed class ZenritorUserDataActivity : UserDataActivity
	{
		[InjectView(Resource.Id.EtUserFirstName)] EditText _firstNameEditText;
		[InjectView(Resource.Id.EtUserLastName)] EditText _lastNameEditText;
		[InjectView(Resource.Id.EtUserMiddleName)] EditText _middleNameEditText;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		    AddPageHeader ();
		}

		protected override void OnCreateCustomize ()
		{
			SetContentView (Resource.Layout.UserDataLayout);
			Cheeseknife.Inject (this);
			DeliveryTypeValue = (DeliveryType)Intent.GetIntExtra (AppConst.DeliveryKey, (int)DeliveryType.Delivery);
			AddPageHeader (GetPageHeader ());
            // Loaded before InitControls and RunAdditionalFunctional, so later basket-based hooks
            // find it already set.
            Basket = BasketHelper.Basket(this);
			InitControls ();
			RunAdditionalFunctional ();
		}

		protected override void SetUserNameFromAuthUser (UserModel user)
		{
            _firstNameEditText.Text = user.Name;
            _middleNameEditText.Text = user.Middlename;
            _lastNameEditText.Text = user.Surname;
		}

        protected override void SetUserNameFromBasket(BasketModel basket)
        {
            // A basket without a saved user leaves the fields as they are.
            if (basket.UserModel != null)
            {
                _firstNameEditText.Text = basket.UserModel.Name;
                _middleNameEditText.Text = basket.UserModel.MiddleName;
                _lastNameEditText.Text = basket.UserModel.Surname;
            }
        }

		protected override void SetBasketUserName ()
		{
            if (Basket.UserModel == null)
            {
                // Creates the user model on the first submit so that the three names can be
                // stored.
                Basket.UserModel = new UserNameModel();
            }
			Basket.UserModel.Name = _firstNameEditText.Text;
            Basket.UserModel.Surname = _lastNameEditText.Text;
            Basket.UserModel.MiddleName = _middleNameEditText.Text;
		}

		protected override void ValidateUserName (StringBuilder sb)
		{
			InputValidators.AddErrorMessage (InputValidators.ValidateUserName (_firstNameEditText.Text), sb);
			InputValidators.AddErrorMessage (InputValidators.ValidateUserSurname (_lastNameEditText.Text), sb);
		}

		protected override void SetDataToBasket ()
		{
			base.SetDataToBasket ();
			// Runs after the base has filled the basket, then SetProductsOldPriceParamToHacks
			// adjusts its products.
			Basket.SetProductsOldPriceParamToHacks ();
		}

		protected override void SetDeliveryAddressVisisbility ()
		{
            DeliveryAddressEditText.Visibility = ViewStates.Gone;
		}

        protected override void SetAddressText(BasketModel basket)
        {
        }

		protected override void SetDeliveryAddressToBakset ()
		{
			// Stores an empty string as the address instead of leaving the previous value.
			Basket.Address = string.Empty;
		}

		protected override void ValidateDeliveryAddress (StringBuilder sb)
		{
		}
	    [InjectOnClick(Resource.Id.BtnUserPage)]
	    void OnRulesClick(object sender, EventArgs e)
	    {
	        // Opens the rules article page using its fixed id and header.
	        PageActivity.StartPageActivity(ZenritorConsts.RulesArticleId, ZenritorConsts.RulesHeader, this);
	    }

	    [InjectOnClick(Resource.Id.BtnConditionsPage)]
	    void OnConditionsClick(object sender, EventArgs e)
	    {
	        PageActivity.StartPageActivity(ZenritorConsts.ConditionsArcticleId, ZenritorConsts.ConditionsHeader, this);
        }
	}
}
