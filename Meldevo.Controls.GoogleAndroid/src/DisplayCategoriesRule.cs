namespace Meldevo.Controls.GoogleAndroid
{
	/// <summary>
	/// Specify rules of displaying categories options in Category view screen.
	/// </summary>
	public enum DisplayCategoriesRule
	{
		/// <summary>
		/// Default, depended on [Display Categories Rule] parameter in the Settings-Options
		/// </summary>
		Default = 0,

		/// <summary>
		/// Only in the main category
		/// </summary>
		AdditionalCategoriesForMainViewOnly = 1,

		/// <summary>
		/// Additional categories and If there are not hidden products
		/// </summary>
		AdditionalCategoriesForAllViews = 2,

		// The names the apps give the same rules.
		AllLevels = Default,
		OnlyTopLevel = AdditionalCategoriesForMainViewOnly,
		HiddenBrands = AdditionalCategoriesForAllViews
    }
}
