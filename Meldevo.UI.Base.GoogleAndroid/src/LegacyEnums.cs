/*
 * Contact kinds numbered from one, and rules for displaying extra categories.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public enum ContactType
	{
		Phone = 1,
		Email = 2,
		Feedback = 3
	}

	public enum DisplayCategoriesRule
	{
		Default,
		AdditionalCategoriesForMainViewOnly,
		AdditionalCategoriesForAllViews
	}
}
