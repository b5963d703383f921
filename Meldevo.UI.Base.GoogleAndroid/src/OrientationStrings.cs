/*
 * Holds the portrait and landscape orientation names as static, reassignable strings.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class OrientationStrings
	{
		public static string Portrait = "Portrait";
		public static string Landscape = "Landscape";
	}
}
