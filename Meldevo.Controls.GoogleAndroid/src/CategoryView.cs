namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Category view.
	/// </summary>
	public enum CategoryView
	{
		/// <summary>
		/// Category and Product start at 1; zero is Default, the unset value.
		/// </summary>
		Category = 1,
		Product = 2,
		Default = 0,
		Title = 3
	}
}
