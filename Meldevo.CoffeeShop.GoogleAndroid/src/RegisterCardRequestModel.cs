/*
 * Builds a card registration request from the card details plus the Token, Spam and Kupon values
 * copied from a user model when it is constructed.
 */
namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Request body for card registration, sent together with the user's token.
    /// </summary>
    public class RegisterCardRequestModel
	{
        public RegisterCardRequestModel(int companyId, string pinCode, string cardNumber, CoffeeShopUserModel user)
        {
            CompanyId = companyId;
            PinCode = pinCode;
            CardNumber = cardNumber;
            // The user is read only here, so later changes to that model do not reach this
            // request. A null user throws at this line.
            Token = user.Token;
            Spam = user.Spam;
            Kupon = user.Kupon;
        }

		public int CompanyId { get; set; }
		public string CardNumber { get; set; }
		public string PinCode { get; set; }
        public string Token { get; set; }
        public bool Spam { get; set; }
        public bool Kupon { get; set; }
    }
}
