namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Table row type.
	/// </summary>
	public enum TableRowType : short
	{
		/// <summary>
		/// The header.
		/// </summary>
		Header = 1,

		/// <summary>
		/// The custom row.
		/// </summary>
		CustomRow = 2,

		/// <summary>
		/// The phone row.
		/// </summary>
		PhoneRow = 3,

		Default = 0,
		Section = 4,
		Text = 5,
		Item = 6,
		Element = 7,
		Cell = 8,
		SECTION_ITEM = 9,
		NORMAL_ITEM = 10,
		SubRegion = 11,
		Region = 12,
		ResultText = 13,
		HeaderLink = 14,
		Rindex = 15
	}
}
