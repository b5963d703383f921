namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Request body for card registration, sent together with the user's token.
    /// </summary>
    public class RegisterCardRequestModel
	{
		public int CompanyId { get; set; }
		public string CardNumber { get; set; }
		public string PinCode { get; set; }
        public string Token { get; set; }
        public bool Spam { get; set; }
        public bool Kupon { get; set; }
    }
}
