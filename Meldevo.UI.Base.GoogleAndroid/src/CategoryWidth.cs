/*
 * Enumerates category widths; full width is the zero default value.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public enum CategoryWidth
	{
		HalfWidth = 1, 
		FullWidth = 0
	}
}
