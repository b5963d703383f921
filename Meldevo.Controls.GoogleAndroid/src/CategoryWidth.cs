namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Category width.
	/// </summary>
	public enum CategoryWidth
	{
		/// <summary>
		/// Zero is FullWidth, so an unset value means full width.
		/// </summary>
		FullWidth = 0,
		HalfWidth = 1,
		Fixed150 = 2
	}
}
