/*
 * Named image size rules with explicit, non-contiguous values; Default equals zero.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public enum ImageSize
	{
		Default = 0, 
		Small = 1, 
		Normal = 2, 
		Medium = 3,
		FullScreen = 9,
		FortyPercent = 10,
		FifteenPercentSize = 11,
		ElbedorMainCategory = 20
	}
}
