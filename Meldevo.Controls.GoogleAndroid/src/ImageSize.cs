namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Image size.
	/// </summary>
	public enum ImageSize
	{
		/// <summary>
		/// The numbers are stored values and are not contiguous, so keep existing ones unchanged
		/// when adding members.
		/// </summary>
		Default = 0, // default = original

		Small = 1, // 100x100
		Normal = 2, // 280x280
		Medium = 3, // 600
		FullScreen = 9,
		FortyPercent = 10, // 40% of full
		FifteenPercentSize = 11, // 15% of full
		AdditionalProduct = 12, // 120 x 120
		ProductSmall = 13, // 70 x 70
		ProductLarge = 14, // 150 x 150        
		ProductXLarge = 15, //300 x 500  
        
		ElbedorMainCategory = 20, // 300x624
		ValteriaMainCategory = 21, // 300x350
		Banner = 22,

		// Garmero's name for the product grid's cell size.
		GarmeroCatalog = AdditionalProduct
	}
}
