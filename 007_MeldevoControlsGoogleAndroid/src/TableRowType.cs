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
		PhoneRow = 3
	}
}
