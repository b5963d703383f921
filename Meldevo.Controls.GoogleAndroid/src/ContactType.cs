namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Contact item type.
	/// </summary>
	public enum ContactType
	{
        /// <summary>
        /// Values start at 1; zero is not a defined contact type.
        /// </summary>
        Phone = 1,
        Email = 2,
        Feedback = 3,
        CompanyDetails = 4,
        Url = 5,
        // Other names the apps give the same items.
        Call = Phone,
        Browser = Url
	}
}
