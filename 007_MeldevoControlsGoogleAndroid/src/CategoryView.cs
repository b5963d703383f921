namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Category view.
	/// </summary>
	public enum CategoryView
	{
		/// <summary>
		/// Values start at 1, so a default zero is not a valid member.
		/// </summary>
		Category = 1,
		Product = 2
	}
}
